using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps an unordered list element so it can be handed out through the common browser element
    /// interface.
    /// </summary>
    public sealed class Ie8HtmlUListElement : Ie8Element, IBrowserHtmlUListElement
    {
        public Ie8HtmlUListElement(IHTMLUListElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement) nativeHtmlElement, ownerDocument)
        {
        }
    }
}
