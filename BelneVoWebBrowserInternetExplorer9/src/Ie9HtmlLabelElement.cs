using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;label&gt; element in the DOM.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("7DB337CF-EA54-402A-8741-240FF029966F")]
    [ComVisible(true)]
    public sealed class Ie9HtmlLabelElement : Ie9Element, IBrowserHtmlLabelElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlLabelElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlLabelElement(mshtml.IHTMLLabelElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
