/*
 * Wraps a native IFrame element and exposes its Document, wrapped by DispatcherNode.Dispatch and
 * narrowed to IBrowserDocument.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlIFrameElement : DispatcherElement, IBrowserHtmlIFrameElement
    {
        private readonly IBrowserHtmlIFrameElement _nativeObject;

        public DispatcherHtmlIFrameElement(BrowserBaseControl bbc, IBrowserHtmlIFrameElement domObject)
            : base(bbc, domObject)
        {
            _nativeObject = domObject;
        }

        public IBrowserDocument Document
        {
            get
            {
               // The lambda defers the native Document read so that it runs inside Dispatch rather
               // than on the calling side.
               var document = DispatcherNode.Dispatch(_bbc,() => _nativeObject.Document);
				// When the wrapped node is not an IBrowserDocument, the result is null rather than
				// an exception.
				return document as IBrowserDocument;
            }
        }
    }
}
