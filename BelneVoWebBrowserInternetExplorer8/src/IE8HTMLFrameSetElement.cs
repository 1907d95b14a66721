using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a native frameset element; adds no members beyond the shared element node behaviour.
    /// </summary>
    public sealed class IE8HTMLFrameSetElement : IE8ElementNode, IBrowserHtmlFrameSetElement
    {
        public IE8HTMLFrameSetElement(IHTMLFrameSetElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
