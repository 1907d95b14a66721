/*
 * Wraps a native IHTMLFrameElement and exposes the document loaded inside it as an IE8Document
 * bound to the owner document's browser.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLFrameElement : IE8ElementNode, IBrowserHtmlFrameElement
    {
        public IE8HTMLFrameElement(IHTMLFrameElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        public IBrowserDocument Document
        {
            get
            {
                // Returns null when the frame document can't be obtained; otherwise it builds a
                // fresh wrapper on every read.
                IHTMLDocument2 frameDocument = IE8Utils.GetFrameDocument(_nativeHtmlElement);
                if (frameDocument == null)
                {
                    return null;
                }
                return new IE8Document(frameDocument, this.OwnerDocument.Browser);
            }
        }
    }
}
