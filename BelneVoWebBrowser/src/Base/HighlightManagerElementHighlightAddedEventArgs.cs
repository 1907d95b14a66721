using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// A highlight was added to the HighlightManager.
    /// </summary>
    public class HighlightManagerElementHighlightAddedEventArgs : EventArgs
    {
        public HighlightManagerElementHighlightAddedEventArgs(HighlightBase highlight)
        {
            Highlight = highlight;
        }

        public HighlightBase Highlight { get; private set; }
    }
}
