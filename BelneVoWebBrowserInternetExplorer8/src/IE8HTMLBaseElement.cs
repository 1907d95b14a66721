/*
 * Wraps an MSHTML base element; it adds no members, so every operation is the inherited
 * IE8ElementNode behaviour.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLBaseElement : IE8ElementNode, IBrowserHtmlBaseElement
    {
        public IE8HTMLBaseElement(mshtml.IHTMLBaseElement nativeHtmlElement, IE8Document ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        { }
    }
}
