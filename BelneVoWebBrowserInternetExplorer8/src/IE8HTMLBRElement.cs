/*
 * Wraps a native IHTMLBRElement for the browser-neutral API; it adds nothing to the inherited
 * IE8ElementNode behavior.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLBRElement : IE8ElementNode, IBrowserHtmlBrElement
    {
        public IE8HTMLBRElement(IHTMLBRElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
