/*
 * Wraps a native IHTMLBlockElement as the browser-neutral pre element and adds nothing to the
 * inherited members.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLPreElement : IE8ElementNode, IBrowserHtmlPreElement
    {
        public IE8HTMLPreElement(IHTMLBlockElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
