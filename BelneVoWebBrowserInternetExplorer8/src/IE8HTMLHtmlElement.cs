using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a native html root element; adds no members beyond the shared element node behaviour.
    /// </summary>
    public sealed class IE8HTMLHtmlElement : IE8ElementNode, IBrowserHtmlHtmlElement
    {
        public IE8HTMLHtmlElement(IHTMLHtmlElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
