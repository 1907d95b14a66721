using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;isindex&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("7ED03A48-01E4-45BC-A859-D13F34270785")]
    [ComVisible(true)]
    public sealed class Ie9HtmlIsIndexElement : Ie9Element, IBrowserHtmlIsIndexElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlIsIndexElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlIsIndexElement(mshtml.IHTMLIsIndexElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
