using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;fieldset&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("2219982F-4E27-4218-A151-50874BD2D68D")]
    [ComVisible(true)]
    public sealed class Ie9HtmlFieldSetElement : Ie9Element, IBrowserHtmlFieldSetElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlFieldSetElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlFieldSetElement(mshtml.IHTMLFieldSetElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
