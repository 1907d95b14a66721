/*
 * Adapts a native IHTMLLabelElement to the browser-neutral label interface and adds no members of
 * its own.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLLabelElement : IE8ElementNode, IBrowserHtmlLabelElement
    {
        public IE8HTMLLabelElement(IHTMLLabelElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
