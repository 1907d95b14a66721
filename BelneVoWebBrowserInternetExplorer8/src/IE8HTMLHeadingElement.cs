using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Heading wrapper built on the native header element interface; adds no members.
    /// </summary>
    public sealed class IE8HTMLHeadingElement : IE8ElementNode, IBrowserHtmlHeadingElement
    {
        public IE8HTMLHeadingElement(IHTMLHeaderElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
