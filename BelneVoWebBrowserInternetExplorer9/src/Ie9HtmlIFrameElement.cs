using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;iframe&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("00295E79-42C7-409F-9366-85F643D8BE12")]
    [ComVisible(true)]
    public sealed class Ie9HtmlIFrameElement : Ie9Element, IBrowserHtmlIFrameElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlIFrameElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlIFrameElement(mshtml.IHTMLIFrameElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }

        #region native ie9 driver

        /// <summary>
        /// Gets the document loaded in this frame.
        /// </summary>
        /// <value>The frame's document, or null if it has none.</value>
        public IBrowserDocument Document
        {
            get
            {
                // Null comes back when the frame has no document yet, such as before it loads, and
                // then no wrapper is built.
                var nativeHtmlDocument = CommonIEUtils.GetFrameDocument(_nativeHtmlElement);

                if (nativeHtmlDocument == null)
                {
                    return null;
                }

                // The new document shares the owner document's browser so elements inside the
                // frame are created by the same factory.
                return new Ie9Document(nativeHtmlDocument, OwnerDocument.Browser);
            }
        }
        #endregion
    }
}
