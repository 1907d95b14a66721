using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;html&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("AFBFD653-E2D1-4D17-BBE3-86516B433ED4")]
    [ComVisible(true)]
    public sealed class Ie9HtmlHtmlElement : Ie9Element, IBrowserHtmlHtmlElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlHtmlElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlHtmlElement(mshtml.IHTMLHtmlElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
