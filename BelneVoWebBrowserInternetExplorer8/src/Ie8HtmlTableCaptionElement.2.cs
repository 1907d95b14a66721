using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a native table caption so it can be handed out through the common browser element
    /// interface.
    /// </summary>
    public sealed class Ie8HtmlTableCaptionElement : Ie8Element, IBrowserHtmlTableCaptionElement
    {
        public Ie8HtmlTableCaptionElement(IHTMLTableCaption nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement) nativeHtmlElement, ownerDocument)
        {
        }
    }
}
