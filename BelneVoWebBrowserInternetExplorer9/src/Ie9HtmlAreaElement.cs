using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;area&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("4D0E9197-94A0-4E0B-BF3F-EFFBF719F4E2")]
    [ComVisible(true)]
    public sealed class Ie9HtmlAreaElement : Ie9Element, IBrowserHtmlAreaElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlAreaElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlAreaElement(mshtml.IHTMLAreaElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
