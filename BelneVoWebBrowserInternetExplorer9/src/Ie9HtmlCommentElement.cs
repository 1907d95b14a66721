using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;comment&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("6FDC55B2-8127-4A70-973F-B3722AD39C3B")]
    [ComVisible(true)]
    public sealed class Ie9HtmlCommentElement : Ie9Element, IBrowserHtmlCommentElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlCommentElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlCommentElement(mshtml.IHTMLCommentElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
