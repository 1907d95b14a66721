using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;legend&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("24DD1D47-7079-490F-8EE2-FE3DE9ED0D04")]
    [ComVisible(true)]
    public sealed class Ie9HtmlLegendElement : Ie9Element, IBrowserHtmlLegendElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlLegendElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlLegendElement(mshtml.IHTMLLegendElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
