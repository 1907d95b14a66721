using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;frame&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("DDC3959A-C9EE-4824-9DD3-D98F0A3A672E")]
    [ComVisible(true)]
    public sealed class Ie9HtmlFrameElement : Ie9Element, IBrowserHtmlFrameElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlFrameElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlFrameElement(mshtml.IHTMLFrameElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }

        #region public properties

        /// <summary>
        /// Gets the document loaded in this frame.
        /// </summary>
        /// <value>The frame's document, or null if it has none.</value>
        public IBrowserDocument Document
        {
            get
            {
                // Null comes back when the frame has no document yet, and then no wrapper is
                // built.
                var nativeHtmlDocument = CommonIEUtils.GetFrameDocument(_nativeHtmlElement);

                if (nativeHtmlDocument == null)
                {
                    return null;
                }

                // The frame document reuses the owner document's browser so its elements come from
                // the same factory.
                return new Ie9Document(nativeHtmlDocument, OwnerDocument.Browser);
            }
        }

        #endregion
    }
}
