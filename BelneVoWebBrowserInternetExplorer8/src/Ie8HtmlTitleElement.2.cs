using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps the page title element so it can be handed out through the common browser element
    /// interface.
    /// </summary>
    public sealed class Ie8HtmlTitleElement : Ie8Element, IBrowserHtmlTitleElement
    {
        public Ie8HtmlTitleElement(IHTMLTitleElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
