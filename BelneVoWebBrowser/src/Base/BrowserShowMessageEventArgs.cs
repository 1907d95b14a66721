using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Raised when the page shows a message box; Display tells whether it is shown.
    /// </summary>
    public class BrowserShowMessageEventArgs : EventArgs
    {
        public BrowserShowMessageEventArgs(string text, string title, bool display)
        {
            Text = text;
            Title = title;
            Display = display;
        }

        public string Text { get; private set; }
        public string Title { get; private set; }
        public bool Display { get; set; }
    }
}
