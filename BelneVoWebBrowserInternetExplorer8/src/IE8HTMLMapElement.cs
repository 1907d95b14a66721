/*
 * Adapts a native IHTMLMapElement to the browser-neutral map interface and has nothing beyond the
 * inherited element-node behavior.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLMapElement : IE8ElementNode, IBrowserHtmlMapElement
    {
        public IE8HTMLMapElement(IHTMLMapElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
