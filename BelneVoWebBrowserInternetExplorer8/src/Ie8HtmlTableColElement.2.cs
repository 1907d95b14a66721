using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a native table column so it can be handed out through the common browser element
    /// interface.
    /// </summary>
    public sealed class Ie8HtmlTableColElement : Ie8Element, IBrowserHtmlTableColElement
    {
        public Ie8HtmlTableColElement(IHTMLTableCol nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement) nativeHtmlElement, ownerDocument)
        {
        }
    }
}
