using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a native horizontal rule element; adds no members beyond the shared element node
    /// behaviour.
    /// </summary>
    public sealed class IE8HTMLHRElement : IE8ElementNode, IBrowserHtmlHrElement
    {
        public IE8HTMLHRElement(IHTMLHRElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
