using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;head&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("3F4EF0F9-93A8-4880-862F-98931D7161C8")]
    [ComVisible(true)]
    public sealed class Ie9HtmlHeadElement : Ie9Element, IBrowserHtmlHeadElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlHeadElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlHeadElement(mshtml.IHTMLHeadElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
