/*
 * Lets a page navigate, optionally by clicking the stored anchor once the mode is set, then
 * switches to Design on the first completed document. The _modeSet flag keeps later loads from
 * switching again.
 */
using System.ComponentModel;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Modes
{
    [Category("Common")]
    public sealed class NavigateMode : Controller.Mode
    {
        /// <summary>
        /// Read when the mode is set; left null, no click is made.
        /// </summary>
        public IBrowserHtmlAnchorElement AnchorElement;

        bool _modeSet;

        public NavigateMode()
        {
            Id = "Navigate";
            Title = "Navigate";
            Message = "Navigate";
            IsDesign = false;
            SkipToMode = Design;
            UseWizard = false;
            AllowNavigation = true;

            OnAfterSet += new OnAfterSetEvent(NavigateMode_OnAfterSet);

            DocumentCompleted += delegate(BrowserWebBrowserDocumentCompletedEventArgs e)
                                     {
                                         // _modeSet is never reset, so only the first completion
                                         // on this instance switches to Design.
                                         if (_modeSet)
                                             return;

                                         _modeSet = true;
                                         Design.Set();
                                     };
        }

        void NavigateMode_OnAfterSet(Controller.Mode mode)
        {
            if (AnchorElement == null)
                return;

            AnchorElement.Click();
        }
    }
}
