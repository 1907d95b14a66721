/*
 * Wraps the native IHTMLBodyElement for the browser-neutral API; all of its behavior comes from
 * the inherited IE8ElementNode base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLBodyElement : IE8ElementNode, IBrowserHtmlBodyElement
    {
        public IE8HTMLBodyElement(IHTMLBodyElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
