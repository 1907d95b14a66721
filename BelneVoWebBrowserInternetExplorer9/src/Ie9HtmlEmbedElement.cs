using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;embed&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("7924F60F-4287-4400-9E4F-B641276C5437")]
    [ComVisible(true)]
    public sealed class Ie9HtmlEmbedElement : Ie9Element, IBrowserHtmlEmbedElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlEmbedElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlEmbedElement(mshtml.IHTMLEmbedElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
