using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Event data a handler can cancel through Cancel.
    /// </summary>
    public class BrowserCancelEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
}
