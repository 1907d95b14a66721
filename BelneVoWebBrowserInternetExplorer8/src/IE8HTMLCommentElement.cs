/*
 * Wraps a native IHTMLCommentElement as an element node, casting it to IHTMLElement so the shared
 * base class can hold it.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLCommentElement : IE8ElementNode, IBrowserHtmlCommentElement
    {
        public IE8HTMLCommentElement(IHTMLCommentElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
}
