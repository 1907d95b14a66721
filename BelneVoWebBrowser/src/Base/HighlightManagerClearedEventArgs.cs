using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// All highlights of the HighlightManager were closed.
    /// </summary>
    public class HighlightManagerClearedEventArgs : EventArgs
    {
    }
}
