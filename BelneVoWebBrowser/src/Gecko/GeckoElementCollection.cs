/*
 * Wraps a native DOM node list as a browser element collection. Count reads the list's length and
 * gives 0 when the list is null. The integer indexer checks the index against Count, then wraps
 * the item through GeckoElement.Create. The name indexer works only when the list is also an HTML
 * collection. Both enumerators read items through the virtual Count and integer indexer, so a
 * subclass that overrides those members changes enumeration as well.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;

	using BelneVo.WebBrowser.Base;


	public class GeckoElementCollection : IBrowserElementCollection
	{
		private readonly nsIDOMNodeList _list;

		internal GeckoElementCollection(nsIDOMNodeList list)
		{
			_list = list;
		}


		#region IBrowserElementCollection Members

		public virtual int Count
		{
			get
			{
				if (_list != null)
				{
					return _list.GetLength();
				}
				return 0;
			}
		}

		public virtual IBrowserElement this[int index]
		{
			get
			{
				if (index < 0 || index >= this.Count)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				return GeckoElement.Create((nsIDOMHTMLElement)_list.Item(index));
                
			}
		}

		public virtual IBrowserElement this[string name]
		{
			get
			{
                // The name lookup exists only on HTML collections, so a plain node list or a null
                // list gives null here.
                nsIDOMHTMLCollection col = _list as nsIDOMHTMLCollection;
                if (col == null)
                {
                    return null;
                }
                
                return GeckoElement.Create((nsIDOMHTMLElement)col.NamedItem(new nsAString(name)));
            }
		}

		#endregion

		#region IEnumerable<IBrowserElement> Members

		IEnumerator<IBrowserElement> IEnumerable<IBrowserElement>.GetEnumerator()
		{
			// Count is read once before the loop, so items added during enumeration are not
			// visited.
			for (int i = 0, end = this.Count; i < end; i++)
			{
				yield return this[i];
			}
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			foreach (IBrowserElement o in (IEnumerable<IBrowserElement>)this)
				yield return o;
		}

		#endregion
        
	}
}
