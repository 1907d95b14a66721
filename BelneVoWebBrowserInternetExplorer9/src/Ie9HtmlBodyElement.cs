using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;body&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("4BEEAB77-65CC-45A4-B643-14B237DA5A90")]
    [ComVisible(true)]
    public sealed class Ie9HtmlBodyElement : Ie9Element, IBrowserHtmlBodyElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlBodyElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlBodyElement(mshtml.IHTMLBodyElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
