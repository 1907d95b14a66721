using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a native head element; adds no members beyond the shared element node behaviour.
    /// </summary>
    public sealed class IE8HTMLHeadElement : IE8ElementNode, IBrowserHtmlHeadElement
    {
        public IE8HTMLHeadElement(IHTMLHeadElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
