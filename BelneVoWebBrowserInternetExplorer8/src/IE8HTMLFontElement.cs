/*
 * Wraps a native IHTMLFontElement for the browser-neutral API and adds nothing to the inherited
 * element-node members.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLFontElement : IE8ElementNode, IBrowserHtmlFontElement
    {
        public IE8HTMLFontElement(IHTMLFontElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
