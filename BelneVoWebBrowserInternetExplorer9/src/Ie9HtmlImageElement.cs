using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents an &lt;img&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("CF0DF09A-C372-4B9C-B92E-026F2BC98C8C")]
    [ComVisible(true)]
    public sealed class Ie9HtmlImageElement : Ie9Element, IBrowserHtmlImageElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlImageElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlImageElement(mshtml.IHTMLImgElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // nothing
        }

        #region private properties

        private mshtml.IHTMLImgElement _img
        {
            get
            {
                // Recast on every read rather than cached; it is null if the native element lacks
                // IHTMLImgElement.
                return _nativeHtmlElement as mshtml.IHTMLImgElement;
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Gets the MimeType describing the image.
        /// </summary>
        public string MimeType
        {
            get
            {
                // Any failure reading mimeType, including a null _img, is turned into a null
                // result.
                try
                {
                    return _img.mimeType;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        #endregion
    }
}
