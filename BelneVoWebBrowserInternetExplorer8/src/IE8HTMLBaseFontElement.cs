/*
 * Exposes a native IHTMLBaseFontElement through the browser-neutral interface, casting it to
 * IHTMLElement for the shared IE8ElementNode base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLBaseFontElement : IE8ElementNode, IBrowserHtmlBaseFontElement
    {
        public IE8HTMLBaseFontElement(IHTMLBaseFontElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
