/*
 * Defines the non-design mode for reaching a target site; it skips to Design and calls
 * CloseAllHighlight after being set, clearing design highlights.
 */
using System.ComponentModel;

namespace BelneVo.Designer.Modes
{
    [Category("Common")]
    public sealed class BrowseMode : Controller.Mode
    {
        public BrowseMode()
        {
            Id = "Browse";
            Title = "Browse";
            Message = "Navigate to the target site then use Design mode to build your web scraper.";
            IsDesign = false;
            SkipToMode = Design;
            OnAfterSet += new OnAfterSetEvent(BrowseMode_OnAfterSet);
        }

        private void BrowseMode_OnAfterSet(Controller.Mode mode)
        {
            Designer.CloseAllHighlight();
        }
    }
}
