/*
 * Wraps a native IHTMLLinkElement for the browser-neutral API; the IE8ElementNode base supplies
 * all of its members.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLLinkElement : IE8ElementNode, IBrowserHtmlLinkElement
    {
        public IE8HTMLLinkElement(IHTMLLinkElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
