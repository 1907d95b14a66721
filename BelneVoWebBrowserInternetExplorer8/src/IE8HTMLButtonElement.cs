/*
 * Adapts a native IHTMLButtonElement to the browser-neutral button interface and has no members
 * beyond the inherited element-node ones.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLButtonElement : IE8ElementNode, IBrowserHtmlButtonElement
    {
        public IE8HTMLButtonElement(IHTMLButtonElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
