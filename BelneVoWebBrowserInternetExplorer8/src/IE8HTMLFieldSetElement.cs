/*
 * Exposes a native IHTMLFieldSetElement through the browser-neutral interface, casting it to
 * IHTMLElement for the shared element-node base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLFieldSetElement : IE8ElementNode, IBrowserHtmlFieldSetElement
    {
        public IE8HTMLFieldSetElement(IHTMLFieldSetElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
