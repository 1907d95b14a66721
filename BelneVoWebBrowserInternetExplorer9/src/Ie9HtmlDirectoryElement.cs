using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;dir&gt; element.<br />
    /// This element was deprecated in HTML 4.01.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("F8F1F3F4-5BD2-47FD-AD7E-5048A5351500")]
    [ComVisible(true)]
    public sealed class Ie9HtmlDirectoryElement : Ie9Element, IBrowserHtmlDirectoryElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlDirectoryElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlDirectoryElement(mshtml.IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
            // nothing
        }
    }
}
