/*
 * Adapts a native MSHTML style sheet collection to IBrowserStyleSheetCollection, giving a count
 * and indexed access but no enumeration, since GetEnumerator throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public sealed class IE8StyleSheetCollection : IBrowserStyleSheetCollection
	{
		private readonly IHTMLStyleSheetsCollection _styleSheetCollection;
		private readonly IE8Document _document;

		public IE8StyleSheetCollection(IHTMLStyleSheetsCollection styleSheetCollection, IE8Document ownerDocument)
		{
			this._styleSheetCollection = styleSheetCollection;
			Marshal.ChangeWrapperHandleStrength(this._styleSheetCollection, true);
			this._document = ownerDocument;
		}

		#region IBrowserStyleSheetCollection Members

        public IEnumerator<IBrowserStyleSheet> GetEnumerator()
        {
            throw new NotSupportedException();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration routes to the generic method, so it throws as well.
            return this.GetEnumerator();
        }

		public int Count
		{
			get { return this._styleSheetCollection.length; }
		}

		public IBrowserStyleSheet this[int index]
		{
			get
			{
				// The index is boxed into an object because the native item method takes its
				// argument by reference.
				object item = index;
				// Each read builds a new IE8StyleSheet wrapper that shares this collection's
				// owning document.
				return new IE8StyleSheet(_styleSheetCollection.item(ref item) as IHTMLStyleSheet, this._document);
			}
		}
		#endregion
	}
}
