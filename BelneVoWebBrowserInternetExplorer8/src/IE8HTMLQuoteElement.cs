/*
 * Wraps a plain IHTMLElement as the browser-neutral quote element and passes it to the base
 * uncast.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLQuoteElement : IE8ElementNode, IBrowserHtmlQuoteElement
    {
        public IE8HTMLQuoteElement(IHTMLElement nativeHtmlElement, IE8Document ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
        }
    }
}
