/*
 * Adapts a native MSHTML child-node collection to IBrowserNodeCollection and wraps each item
 * through IE8Node.Create with the owning document. Count and the indexer read the native
 * collection live. Enumeration instead copies every item into a list first, so DOM changes made
 * after GetEnumerator returns are not seen by that enumerator.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using log4net;
	using mshtml;

	public class IE8NodeCollection : IBrowserNodeCollection
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(IE8NodeCollection));

		private readonly IHTMLDOMChildrenCollection _nativeHtmlDomChildrenCollection;
		private readonly IE8Document _ownerDocument;

		public IE8NodeCollection(IHTMLDOMChildrenCollection collection, IE8Document ownerDocument)
		{
			this._nativeHtmlDomChildrenCollection = collection;
			Marshal.ChangeWrapperHandleStrength(this._nativeHtmlDomChildrenCollection, true);
			this._ownerDocument = ownerDocument;
		}

		#region IBrowserNodeCollection Members

		public IEnumerator<IBrowserNode> GetEnumerator()
		{
			List<IBrowserNode> list = new List<IBrowserNode>();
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
				return _nativeHtmlDomChildrenCollection.length;
			}
		}

		public IBrowserNode this[int index]
		{
			get
			{
				// Out-of-range indexes are logged and yield null rather than throwing; for
				// example, index 3 with Count 3 returns null.
				if (index < 0 || index >= Count)
				{
					Log.Error("Invalid index: " + index + " Count=" + Count);
					return null;
				}

				IHTMLDOMNode item = (IHTMLDOMNode)_nativeHtmlDomChildrenCollection.item(index);
				IE8Node node = IE8Node.Create(item, _ownerDocument);
				return node;
			}
		}

		public int IndexOf(IBrowserNode browserNode)
		{
			if (browserNode == null)
			{
				return -1;
			}

			for (int cntIndex = 0; cntIndex < Count; cntIndex++)
			{
				object item = _nativeHtmlDomChildrenCollection.item(cntIndex);
				// Matches by reference equality between the native item and the node's DomObject,
				// not by content, and returns the first match found.
				if (item != null && item == browserNode.DomObject)
				{
					return cntIndex;
				}
			}

			return -1;
		}
        
		#endregion
	}
}
