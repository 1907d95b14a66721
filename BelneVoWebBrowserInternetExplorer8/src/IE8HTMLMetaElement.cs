/*
 * Wraps a native IHTMLMetaElement for the browser-neutral API and adds nothing to the inherited
 * IE8ElementNode members.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLMetaElement : IE8ElementNode, IBrowserHtmlMetaElement
    {
        public IE8HTMLMetaElement(IHTMLMetaElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
