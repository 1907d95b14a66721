/*
 * Exposes a Gecko document's style sheet list as a browser-neutral collection. The list is fetched
 * once at construction, and each index or enumeration step wraps the entry through
 * GeckoStyleSheet.Create.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko
{
	public class StyleSheetCollection : IBrowserStyleSheetCollection, IEnumerable<IBrowserStyleSheet>, IEnumerable
	{
		private readonly nsIDOMStyleSheetList _list;

		internal StyleSheetCollection(GeckoDocument document)
		{
			_list = ((nsIDOMDocumentStyle)document._domDocument).GetStyleSheets();
		}

		public int Count
		{
			// A null list counts as empty, so any index throws and enumeration yields nothing.
			get { return _list == null ? 0 : _list.GetLength(); }
		}

		public IBrowserStyleSheet this[int index]
		{
			get
			{
				if (index < 0 || index >= Count)
					throw new ArgumentOutOfRangeException("index");
				return GeckoStyleSheet.Create((nsIDOMCSSStyleSheet)_list.Item(index));
			}
		}

		IEnumerator<IBrowserStyleSheet> IEnumerable<IBrowserStyleSheet>.GetEnumerator()
		{
			// The length is read once, before the loop.
			int count = Count;
			for (int i = 0; i < count; i++)
				yield return GeckoStyleSheet.Create((nsIDOMCSSStyleSheet)_list.Item(i));
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			// Delegates to the typed enumerator.
			foreach (IBrowserStyleSheet styleSheet in this)
				yield return styleSheet;
		}
	}
}
