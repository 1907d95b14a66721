/*
 * Wraps a native IHTMLScriptElement for the browser-neutral API and relies entirely on the
 * inherited element-node behavior.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLScriptElement : IE8ElementNode, IBrowserHtmlScriptElement
    {
        public IE8HTMLScriptElement(IHTMLScriptElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
