using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Download progress of the page.
    /// </summary>
    public class BrowserProgressChangedEventArgs : EventArgs
    {
        public BrowserProgressChangedEventArgs(long currentProgress, long maximumProgress)
        {
            CurrentProgress = currentProgress;
            MaximumProgress = maximumProgress;
        }

        public long CurrentProgress { get; private set; }
        public long MaximumProgress { get; private set; }
    }
}
