using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;base&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("C3443050-8B69-46B3-97A9-B8934184E9A9")]
    [ComVisible(true)]
    public sealed class Ie9HtmlBaseElement : Ie9Element, IBrowserHtmlBaseElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlBaseElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlBaseElement(mshtml.IHTMLBaseElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
