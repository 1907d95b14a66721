using BelneVo.WebBrowser.Base;
using mshtml;


namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    /// <summary>
    /// Text nodes have no attributes or children here, so these members return false or null.
    /// </summary>
    public abstract class CommonIeText : CommonIeNode, IBrowserText
    {
        protected CommonIeText(IHTMLDOMNode node, IBrowserDocument document)
            : base(node, document)
        {
        }

        /// <summary>
        /// Always null, so callers of CreateCollection on text nodes must handle null.
        /// </summary>
        public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument)
        {
            return null;
        }

        /// <summary>
        /// Returns a boolean that indicates if the node has any attributes.
        /// API doesn't give sufficient attributes of content
        /// </summary>
        public override bool HasAttributes
        {
            get {return false; }
        }

        /// <summary>
        /// Returns a NamedNodeMap that contains the attributes for this node.
        /// API doesn't give sufficient attributes of content
        /// </summary>
        public override IBrowserNamedNodeMap Attributes
        {
            get { return null; }
        }
    }
}
