/*
 * Wraps an MSHTML anchor element; the constructor only recasts it to IHTMLElement, and
 * IE8ElementNode supplies all behaviour.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLAnchorElement : IE8ElementNode, IBrowserHtmlAnchorElement
    {
        public IE8HTMLAnchorElement(mshtml.IHTMLAnchorElement nativeHtmlElement, IE8Document ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        { }
    }
}
