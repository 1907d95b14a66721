using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Raised when loading Url in Frame failed with StatusCode.
    /// </summary>
    public class BrowserWebBrowserNavigateErrorEventArgs : EventArgs
    {
        public BrowserWebBrowserNavigateErrorEventArgs(Uri url, string frame, string statusCode)
        {
            Url = url;
            Frame = frame;
            StatusCode = statusCode;
        }

        public Uri Url { get; private set; }
        public string Frame { get; private set; }
        public string StatusCode { get; private set; }
    }
}
