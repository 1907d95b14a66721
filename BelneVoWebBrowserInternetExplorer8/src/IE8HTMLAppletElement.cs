/*
 * Applet element wrapper that accepts a plain IHTMLElement and inherits all behaviour from
 * IE8ElementNode unchanged.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLAppletElement : IE8ElementNode, IBrowserHtmlAppletElement
    {
        public IE8HTMLAppletElement(mshtml.IHTMLElement nativeHtmlElement, IE8Document ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
}
