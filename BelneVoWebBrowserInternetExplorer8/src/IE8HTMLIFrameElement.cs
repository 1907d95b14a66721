/*
 * Wraps a native iframe element and exposes its inner document, writing an error through the class
 * logger when that document is unavailable.
 */
using log4net;
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLIFrameElement : IE8ElementNode, IBrowserHtmlIFrameElement
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(IE8HTMLIFrameElement));

        public IE8HTMLIFrameElement(IHTMLIFrameElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        public IBrowserDocument Document
        {
            get
            {
                // Each read builds a new IE8Document over the frame document and shares the owner
                // document's browser; a null result gives null after the log entry.
                IHTMLDocument2 frameDocument = IE8Utils.GetFrameDocument(_nativeHtmlElement);
                if (frameDocument == null)
                {
                    Log.Error("Cannot get frame document");
                    return null;
                }
                return new IE8Document(frameDocument, this.OwnerDocument.Browser);
            }
        }
    }
}
