using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;map&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("472DF648-FF08-4C5C-B6FC-2E992E9AC9F7")]
    [ComVisible(true)]
    public sealed class Ie9HtmlMapElement : Ie9Element, IBrowserHtmlMapElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlMapElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlMapElement(mshtml.IHTMLMapElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
