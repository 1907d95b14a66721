using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// A highlight was removed from the HighlightManager.
    /// </summary>
    public class HighlightManagerElementHighlightRemovedEventArgs : EventArgs
    {
        public HighlightManagerElementHighlightRemovedEventArgs(HighlightBase highlight)
        {
            Highlight = highlight;
        }

        public HighlightBase Highlight { get; private set; }
    }
}
