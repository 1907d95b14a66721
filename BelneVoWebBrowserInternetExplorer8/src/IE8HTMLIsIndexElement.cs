/*
 * Wraps a native IHTMLIsIndexElement for the browser-neutral API, casting it to IHTMLElement for
 * the shared element-node base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLIsIndexElement : IE8ElementNode, IBrowserHtmlIsIndexElement
    {
        public IE8HTMLIsIndexElement(IHTMLIsIndexElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
