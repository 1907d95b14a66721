/*
 * Wraps a native IHTMLParamElement for the browser-neutral API; the inherited element-node base
 * supplies all of its behavior.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLParamElement : IE8ElementNode, IBrowserHtmlParamElement
    {
        public IE8HTMLParamElement(IHTMLParamElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
