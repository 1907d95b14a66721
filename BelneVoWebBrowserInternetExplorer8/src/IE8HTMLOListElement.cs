/*
 * Wraps a native IHTMLOListElement for the browser-neutral API; all behavior comes from the
 * inherited element-node base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLOListElement : IE8ElementNode, IBrowserHtmlOListElement
    {
        public IE8HTMLOListElement(IHTMLOListElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
