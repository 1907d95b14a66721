using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    /// <summary>
    /// A comment node.
    /// </summary>
    public abstract class CommonIeComment : CommonIeNode, IBrowserComment
    {
        #region constructor

        /// <summary>
        /// Create a IECommentWrapper.
        /// </summary>
        /// <param name="nativeHtmlDomNode">
        /// The IHTMLDOMNode object wrapped by this object.
        /// </param>
        /// <param name="ownerDocument">
        /// The owner document.
        /// </param>
        protected CommonIeComment(IHTMLDOMNode nativeHtmlDomNode, IBrowserDocument ownerDocument)
            : base(nativeHtmlDomNode, ownerDocument)
        {
        }
        #endregion
        #region common methods

        /// <summary>
        /// Comments can contain no child nodes so does nothing.
        /// </summary>
        /// <param name="collection">Not used.</param>
        /// <param name="ownerDocument">Not used</param>
        /// <returns></returns>
        public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument)
        {
            // Returning null makes ChildNodes on a comment null rather than an empty collection.
            return null;
        }
        #endregion
        #region common properties

        /// <summary>
        /// Comments contain no attributes so return false.
        /// </summary>
        public override bool HasAttributes
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Comments contain no attributes.
        /// </summary>
        public override IBrowserNamedNodeMap Attributes
        {
            get
            {
                // Null, not an empty map, so callers must check before enumerating.
                return null;
            }
        }
        #endregion
    }
}
