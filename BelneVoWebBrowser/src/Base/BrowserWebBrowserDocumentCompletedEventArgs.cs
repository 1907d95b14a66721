using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Raised when a document, the main one or a frame's, has finished loading.
    /// </summary>
    public class BrowserWebBrowserDocumentCompletedEventArgs : EventArgs
    {
        public BrowserWebBrowserDocumentCompletedEventArgs()
        {
        }

        public BrowserWebBrowserDocumentCompletedEventArgs(Uri url, IBrowserDocument document)
        {
            Url = url;
            Document = document;
        }

        public IBrowserDocument Document { get; set; }
        public Uri Url { get; set; }
    }
}
