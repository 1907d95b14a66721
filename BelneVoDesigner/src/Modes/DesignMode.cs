/*
 * Defines the design mode, where clicks select elements; it needs a page, skips to Browse, and
 * copies the wizard setting from configuration when constructed.
 */
using System.ComponentModel;

namespace BelneVo.Designer.Modes
{
    [Category("Common")]
    public sealed class DesignMode : Controller.Mode
    {
        public DesignMode()
        {
            Id = "Design";
            Title = "Design";
            Message = "Left Click to select HTML elements, Ctrl+Left Click to click on HTML elements";
            IsDesign = true;
            PageRequired = true;
            SkipToMode = Browse;
            UseWizard = Designer.Configuration.UseWizard;
        }
    }
}
