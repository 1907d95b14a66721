/*
 * Reads from a native HTML collection rather than a node list. It passes null to the base, so the
 * inherited list stays null. It then overrides Count and both indexers to read _collection
 * instead. The inherited enumerators call those virtual members, so enumeration also walks
 * _collection.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlElementCollection : GeckoElementCollection
	{
		private readonly nsIDOMHTMLCollection _collection;

		internal GeckoHtmlElementCollection(nsIDOMHTMLCollection col)
			: base(null)
		{
            
			_collection = col;

		}

		#region GeckoHtmlElementCollection Members

		public override int Count
		{
			get
			{
				if (_collection != null)
				{
					return _collection.GetLength();
				}
				return 0;
			}
		}

		public override IBrowserElement this[int index]
		{
			get
			{
				// With a null collection Count is 0, so every index throws here.
				if (index < 0 || index >= this.Count)
				{
					throw new System.ArgumentOutOfRangeException("index");
				}
				return GeckoElement.Create((nsIDOMHTMLElement)_collection.Item(index));
			}
		}

		public override IBrowserElement this[string name]
		{
			get
			{
				// Looked up in this collection's own source, since the base list is null.
				if (_collection == null)
				{
					return null;
				}
				return GeckoElement.Create((nsIDOMHTMLElement)_collection.NamedItem(new nsAString(name)));
			}
		}

		#endregion
	}
}
