/*
 * Wraps a native IHTMLDListElement for the browser-neutral API and relies entirely on the
 * inherited element-node behavior and members.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLDListElement : IE8ElementNode, IBrowserHtmlDListElement
    {
        public IE8HTMLDListElement(IHTMLDListElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
