/*
 * Wraps a native IHTMLEmbedElement for the browser-neutral API; the inherited IE8ElementNode base
 * supplies all of its behavior.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLEmbedElement : IE8ElementNode, IBrowserHtmlEmbedElement
    {
        public IE8HTMLEmbedElement(IHTMLEmbedElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
