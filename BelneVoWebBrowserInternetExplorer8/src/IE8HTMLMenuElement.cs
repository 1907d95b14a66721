/*
 * Wraps a plain IHTMLElement as the browser-neutral menu element and passes it to the base uncast.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLMenuElement : IE8ElementNode, IBrowserHtmlMenuElement
    {
        public IE8HTMLMenuElement(IHTMLElement nativeHtmlElement, IE8Document ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
        }
    }
}
