using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;div&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("CF79FAA2-F9E3-498A-A438-DC078EA22F03")]
    [ComVisible(true)]
    public sealed class Ie9HtmlDivElement : Ie9Element, IBrowserHtmlDivElement, IValueHtmlElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlDivElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlDivElement(mshtml.IHTMLDivElement nativeHtmlElement, IBrowserDocument ownerDocument)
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
            // The text content stands in for a value, since a div has no value attribute.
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
            // Replaces all child markup with plain text; always reports success.
            this.TextContent = value;
            return true;
        }

        #endregion
    }
}
