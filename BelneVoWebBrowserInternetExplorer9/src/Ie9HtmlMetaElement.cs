using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;meta&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("863D7705-9F91-4304-9133-265BDCB91179")]
    [ComVisible(true)]
    public sealed class Ie9HtmlMetaElement : Ie9Element, IBrowserHtmlMetaElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlMetaElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlMetaElement(mshtml.IHTMLMetaElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
