using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;ins&gt; or &lt;del&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("E15C8888-FE08-4C67-9AC3-F926E1CE44D7")]
    [ComVisible(true)]
    public sealed class Ie9HtmlModElement : Ie9Element, IBrowserHtmlModElement, IValueHtmlElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlModElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlModElement(mshtml.IHTMLPhraseElement2 nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }

        #region public methods

        /// <summary>
        /// Gets the value of this element.
        /// </summary>
        /// <returns>
        /// The value of this element or null if unable to retrieve value.
        /// </returns>
        public string GetValue()
        {
            // The text content stands in for a value, since an ins or del element has no value
            // attribute of its own.
            return this.TextContent;
        }

        /// <summary>
        /// Sets the value of this element.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>
        /// A value indicating whether the value was successfully set.
        /// </returns>
        public bool SetValue(string value)
        {
            // Always reports success; any failure from the native setter surfaces as an exception
            // rather than a false return.
            this.TextContent = value;
            return true;
        }

        #endregion
    }
}
