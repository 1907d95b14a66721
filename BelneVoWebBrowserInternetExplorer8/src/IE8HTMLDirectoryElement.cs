/*
 * Wraps a plain IHTMLElement as the browser-neutral directory element and passes it straight to
 * the base without a cast.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLDirectoryElement : IE8ElementNode, IBrowserHtmlDirectoryElement
    {
        public IE8HTMLDirectoryElement(IHTMLElement nativeHtmlElement, IE8Document ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
        }
    }
}
