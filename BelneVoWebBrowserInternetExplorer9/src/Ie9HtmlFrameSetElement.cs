using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;frameset&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("A6269187-2C8A-471F-98A4-C159C1D4E2CF")]
    [ComVisible(true)]
    public sealed class Ie9HtmlFrameSetElement : Ie9Element, IBrowserHtmlFrameSetElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlFrameSetElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlFrameSetElement(mshtml.IHTMLFrameSetElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
