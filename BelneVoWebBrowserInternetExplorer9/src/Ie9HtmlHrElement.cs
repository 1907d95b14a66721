using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;hr&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("62F91DCF-55CE-4375-A7BC-80D1F9852B5C")]
    [ComVisible(true)]
    public sealed class Ie9HtmlHrElement : Ie9Element, IBrowserHtmlHrElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlHrElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlHrElement(mshtml.IHTMLHRElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
