/*
 * Wraps a native IHTMLLegendElement for the browser-neutral API and relies entirely on the
 * inherited element-node behavior.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLLegendElement : IE8ElementNode, IBrowserHtmlLegendElement
    {
        public IE8HTMLLegendElement(IHTMLLegendElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
