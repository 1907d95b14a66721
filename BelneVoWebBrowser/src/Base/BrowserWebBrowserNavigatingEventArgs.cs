using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Raised before a navigation; setting Cancel stops it.
    /// </summary>
    public class BrowserWebBrowserNavigatingEventArgs : BrowserCancelEventArgs
    {
        public BrowserWebBrowserNavigatingEventArgs(Uri url, string targetFrameName, bool cancel)
        {
            Url = url;
            TargetFrameName = targetFrameName;
            Cancel = cancel;
        }

        public Uri Url { get; private set; }
        public string TargetFrameName { get; private set; }
    }
}
