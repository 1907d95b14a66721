/*
 * Wraps a native IHTMLLIElement for the browser-neutral API; all behavior comes from the inherited
 * IE8ElementNode base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLLIElement : IE8ElementNode, IBrowserHtmlLiElement
    {
        public IE8HTMLLIElement(IHTMLLIElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
