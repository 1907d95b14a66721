/*
 * Wraps a native IHTMLStyleElement for the browser-neutral API; all of its behavior comes from the
 * inherited IE8ElementNode base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLStyleElement : IE8ElementNode, IBrowserHtmlStyleElement
    {
        public IE8HTMLStyleElement(IHTMLStyleElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
