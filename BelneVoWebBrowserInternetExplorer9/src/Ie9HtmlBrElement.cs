using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;br&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("2EBB86D3-2634-4ED6-A2EC-62C77759ED99")]
    [ComVisible(true)]
    public sealed class Ie9HtmlBrElement : Ie9Element, IBrowserHtmlBrElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlBrElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlBrElement(mshtml.IHTMLBRElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
