using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Raised when the page opens a new window; a handler may set BrowserToUse to host it.
    /// </summary>
    public class BrowserWebBrowserNewWindowEventArgs : EventArgs
    {
        public BrowserWebBrowserNewWindowEventArgs(Uri url, IBrowserDocument document)
        {
            Url = url;
            Document = document;
        }

        public Uri Url { get; private set; }
        public IBrowserDocument Document { get; private set; }
        public IAbstractWebBrowser BrowserToUse { get; set; }
    }
}
