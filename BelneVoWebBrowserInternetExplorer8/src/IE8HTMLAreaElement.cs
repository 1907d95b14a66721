/*
 * Wraps an MSHTML image-map area element; the constructor recasts it to IHTMLElement, and
 * IE8ElementNode supplies all behaviour.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLAreaElement : IE8ElementNode, IBrowserHtmlAreaElement
    {
        public IE8HTMLAreaElement(mshtml.IHTMLAreaElement nativeHtmlElement, IE8Document ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        { }

    }
}
