using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Raised when a site asks for credentials; a handler fills them in and sets Handled.
    /// </summary>
    public class BrowserWebBrowserAuthenticateEventArgs : EventArgs, ICloneable
    {
        public bool Handled { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int RetValue { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
