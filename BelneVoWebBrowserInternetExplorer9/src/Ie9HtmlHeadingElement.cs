using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;h1&gt; .. &lt;h6&gt; elements.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("466056E3-9C24-4E4C-85F4-B5C03F513F60")]
    [ComVisible(true)]
    public sealed class Ie9HtmlHeadingElement : Ie9Element, IBrowserHtmlHeadingElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlHeadingElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlHeadingElement(mshtml.IHTMLHeaderElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
