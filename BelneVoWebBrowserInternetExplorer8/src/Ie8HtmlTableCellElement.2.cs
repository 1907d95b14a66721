using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a native table cell so it can be handed out through the common browser element
    /// interface.
    /// </summary>
    public sealed class Ie8HtmlTableCellElement : Ie8Element, IBrowserHtmlTableCellElement
    {
        public Ie8HtmlTableCellElement(IHTMLTableCell nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement) nativeHtmlElement, ownerDocument)
        {
        }
    }
}
