/*
 * Wraps a native IHTMLNoShowElement as the browser-neutral noscript element, casting it to
 * IHTMLElement for the base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLNoScriptElement : IE8ElementNode, IBrowserHtmlNoScriptElement
    {
        public IE8HTMLNoScriptElement(IHTMLNoShowElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
