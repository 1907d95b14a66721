using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;noscript&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("58F3D886-5075-4766-8133-AA07B6AAD6BD")]
    [ComVisible(true)]
    public sealed class Ie9HtmlNoScriptElement : Ie9Element, IBrowserHtmlNoScriptElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlNoScriptElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlNoScriptElement(mshtml.IHTMLNoShowElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
