/*
 * Wraps a plain IHTMLElement as the browser-neutral option-group element and hands it to the base
 * without a cast.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLOptGroupElement : IE8ElementNode, IBrowserHtmlOptGroupElement
    {
        public IE8HTMLOptGroupElement(IHTMLElement nativeHtmlElement, IE8Document ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
        }
    }
}
