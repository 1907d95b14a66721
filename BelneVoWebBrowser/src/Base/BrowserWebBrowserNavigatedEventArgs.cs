using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Raised once the browser has navigated to Url.
    /// </summary>
    public class BrowserWebBrowserNavigatedEventArgs : EventArgs
    {
        public BrowserWebBrowserNavigatedEventArgs(Uri url)
        {
            Url = url;
        }

        public Uri Url { get; private set; }
    }
}
