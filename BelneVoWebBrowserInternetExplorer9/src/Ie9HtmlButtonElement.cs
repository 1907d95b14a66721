using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;button&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("803185BC-CD42-414D-9692-DDF2DEFF4AAD")]
    [ComVisible(true)]
    public sealed class Ie9HtmlButtonElement : Ie9Element, IBrowserHtmlButtonElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlButtonElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlButtonElement(mshtml.IHTMLButtonElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
