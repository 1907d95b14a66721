using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;basefont&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("36916423-2110-4823-85BC-CF354378F18F")]
    [ComVisible(true)]
    public sealed class Ie9HtmlBaseFontElement : Ie9Element, IBrowserHtmlBaseFontElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlBaseFontElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlBaseFontElement(mshtml.IHTMLBaseFontElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
