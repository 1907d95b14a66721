using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;menu&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("D6E7881F-3599-400E-B47F-A77B42707107")]
    [ComVisible(true)]
    public sealed class Ie9HtmlMenuElement : Ie9Element, IBrowserHtmlMenuElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlMenuElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlMenuElement(mshtml.IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
