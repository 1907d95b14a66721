/*
 * Exposes a native MSHTML table through IBrowserHtmlTableElement. It reads the caption, rows,
 * bodies, head and foot from the _table view of the inherited native element, and builds a fresh
 * wrapper for each of them on every property read.
 */
using System;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public sealed class IE8HTMLTableElement : IE8ElementNode, IBrowserHtmlTableElement
	{
		public IE8HTMLTableElement(IHTMLTable nativeHtmlElement, IE8Document ownerDocument) :
			base((IHTMLElement)nativeHtmlElement, ownerDocument) { }

		/// <summary>
		/// Views the inherited native element as IHTMLTable; the as-cast gives null instead of
		/// throwing if the element is not one.
		/// </summary>
		private IHTMLTable _table
		{
			get { return this._nativeHtmlElement as IHTMLTable; }
		}


		public IBrowserHtmlTableCaptionElement Caption
		{
            // Each read builds a new wrapper, so two reads return distinct objects even for the
            // same caption.
            get { return new IE8HTMLTableCaptionElement(this._table.caption, this._ownerDocument); }
			set { throw new NotSupportedException(); }
		}

		public IBrowserElementCollection Rows
		{
            get { return new IE8ElementCollection(this._table.rows, this._ownerDocument); }
		}

		public IBrowserElementCollection Bodies
		{
            get { return new IE8ElementCollection(this._table.tBodies, this._ownerDocument); }
		}

		public IBrowserHtmlTableSectionElement Foot
		{
            get { return new IE8HTMLTableSectionElement(this._table.tFoot, this._ownerDocument); }
		}

		public IBrowserHtmlTableSectionElement Head
		{
            get { return new IE8HTMLTableSectionElement(this._table.tHead, this._ownerDocument); }
		}
	}
}
