/*
 * Presents the options of a native select element as an IBrowserElementCollection and wraps each
 * option in a new IE8HTMLOptionElement. Count is the select's length. Enumeration copies all
 * options into a list up front, and both indexers look options up through the select's item
 * method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public class IE8OptionElementCollection : IBrowserElementCollection
	{
		private readonly IHTMLSelectElement _selectElement;
		private readonly IE8Document _ownerDocument;
        
		public IE8OptionElementCollection(IHTMLSelectElement selectElement, IE8Document document)
		{
			this._selectElement = selectElement;
			Marshal.ChangeWrapperHandleStrength(this._selectElement, true);
			this._ownerDocument = document;
		}

		#region IBrowserElementCollection Members
		public IEnumerator<IBrowserElement> GetEnumerator()
		{
			List<IBrowserElement> list = new List<IBrowserElement>();
			for (int i = 0; i < this.Count; i++)
			{
				list.Add(this[i]);
			}
			return list.GetEnumerator();
		}

		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		public int Count
		{
			get
			{
				return _selectElement.length;
			}
		}

		public IBrowserElement this[int index]
		{
			get
			{
				if (index < 0 || index >= this.Count)
				{
					// Unlike the name indexer, a bad numeric index throws instead of returning
					// null; for example, index 2 on a select of length 2 throws.
					throw new ArgumentOutOfRangeException("index");
				}

				return new IE8HTMLOptionElement((IHTMLOptionElement)_selectElement.item(index, 0), this._ownerDocument);
			}
		}

		/// <summary>
		/// Looks an option up by name; returns null when no option has that name.
		/// </summary>
		public IBrowserElement this[string name]
		{
			get
			{
				// The cast runs before the null check; a null result passes the cast unchanged and
				// leads to a null return.
				IHTMLOptionElement option = (IHTMLOptionElement)_selectElement.item(name, 0);
				if (option == null)
				{
					return null;
				}
				return new IE8HTMLOptionElement(option, this._ownerDocument);
			}
		}

		#endregion
	}
}
