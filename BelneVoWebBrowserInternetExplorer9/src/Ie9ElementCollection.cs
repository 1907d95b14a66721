using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a CommonIE9 native implementation of a collection of HTML
    /// elements.
    /// </summary>
    public sealed class Ie9ElementCollection : CommonIeElementCollection
    {
        /// <summary>
        /// CommonIE9 native element collection.
        /// </summary>
        private readonly mshtml9.IHTMLElementCollection4 _coll4;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9ElementCollection"/> class.
        /// </summary>
        /// <param name="collection">Element collection.</param>
        /// <param name="document">Owner document.</param>
        public Ie9ElementCollection(mshtml9.IHTMLElementCollection4 collection, IBrowserDocument document)
            : base((mshtml.IHTMLElementCollection)collection, document)
        {
            // Kept separately because the base class stores only the older IHTMLElementCollection
            // view.
            _coll4 = collection;
        }

        /// <summary>
        /// Gets the number of element in the collection.
        /// </summary>
        /// <value>The count.</value>
        public override int Count
        {
            get
            {
                return _coll4.length;
            }            
        }

        /// <summary>
        /// Gets the <see cref="IBrowserElement"/> at the specified index.
        /// </summary>
        /// <param name="index">Index of element to get.</param>
        /// <returns>
        /// The element at the specified index.
        /// </returns>
        public override IBrowserElement this[int index]
        {
            get
            {
                // Checked here so a bad index raises ArgumentOutOfRangeException instead of a
                // native error; valid indexes run from 0 to Count - 1, for example 0 to 2 when
                // Count is 3.
                if (index < 0 || index >= Count)
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }

                return OwnerDocument.Browser.CreateElement(_coll4.item(index), OwnerDocument);
            }
        }

        /// <summary>
        /// Gets the <see cref="IBrowserElement"/> identified by the specified name.
        /// </summary>
        /// <param name="name">The name of element to get.</param>
        /// <returns>
        /// The element identified by the specified name.
        /// </returns>
        public override IBrowserElement this[string name]
        {
            get
            {
                // No existence check: what a missing name yields depends on how CreateElement
                // treats the native result.
                return OwnerDocument.Browser.CreateElement(_coll4.namedItem(name), OwnerDocument);
            }
        }
    }
}
