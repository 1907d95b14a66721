using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a table head, body or foot section so it can be handed out through the common browser
    /// element interface.
    /// </summary>
    public sealed class Ie8HtmlTableSectionElement : Ie8Element, IBrowserHtmlTableSectionElement
    {
        public Ie8HtmlTableSectionElement(IHTMLTableSection nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
