using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;link&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("4F72EA97-6552-4ECD-B04E-C068DD23FEE8")]
    [ComVisible(true)]
    public sealed class Ie9HtmlLinkElement : Ie9Element, IBrowserHtmlLinkElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlLinkElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlLinkElement(mshtml.IHTMLLinkElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
