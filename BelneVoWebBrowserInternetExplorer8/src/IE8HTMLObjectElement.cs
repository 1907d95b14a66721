/*
 * Adapts a native IHTMLObjectElement to the browser-neutral object interface and has no members
 * beyond the inherited ones.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLObjectElement : IE8ElementNode, IBrowserHtmlObjectElement
    {
        public IE8HTMLObjectElement(IHTMLObjectElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
