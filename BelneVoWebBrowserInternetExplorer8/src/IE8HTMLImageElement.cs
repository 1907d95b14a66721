/*
 * Wraps a native image element and exposes the MIME type read from the native IHTMLImgElement
 * interface.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLImageElement : IE8ElementNode, IBrowserHtmlImageElement
    {
        public IE8HTMLImageElement(IHTMLImgElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        /// <summary>
        /// Re-casts the base element on every access, and gives null if the object doesn't
        /// implement IHTMLImgElement.
        /// </summary>
        private IHTMLImgElement _img
        {
            get { return _nativeHtmlElement as IHTMLImgElement; }
        }

        public string MimeType
        {
            get { return _img.mimeType; }
        }
    }
}
