using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;object&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("551F3D35-A17D-426E-82B8-D15B6AE97320")]
    [ComVisible(true)]
    public sealed class Ie9HtmlObjectElement : Ie9Element, IBrowserHtmlObjectElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlObjectElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlObjectElement(mshtml.IHTMLObjectElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
