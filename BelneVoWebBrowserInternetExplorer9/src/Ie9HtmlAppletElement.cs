using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;applet&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("AE86DC64-882C-4068-893D-6E5A3005044F")]
    [ComVisible(true)]
    public sealed class Ie9HtmlAppletElement : Ie9Element, IBrowserHtmlAppletElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlAppletElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlAppletElement(mshtml.IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
