/*
 * Starts a new scrape on the first main document that finishes loading: it creates a new site
 * configuration, adds a page, and switches to a fresh Design mode that cannot add pages.
 */
using System.ComponentModel;

namespace BelneVo.Designer.Modes
{
    [Category("Common")]
    public sealed class StartScrapeMode : Controller.Mode
    {
        bool _modeSet;

        public StartScrapeMode()
        {
            Id = "StartScrape";
            Title = "Start scrape";
            IsDesign = true;
            SkipToMode = Browse;
            AllowAddPage = false;
            UseWizard = false;

            DocumentCompleted += delegate(WebBrowser.Base.BrowserWebBrowserDocumentCompletedEventArgs e)
                                     {
                                         // Non-main documents and loads after the first are
                                         // ignored, so the configuration is created once per
                                         // instance.
                                         if (e.Document == null || !e.Document.IsMain || _modeSet)
                                             return;

                                         _modeSet = true;
                                         Designer.Runtime.SiteConfigManager.New();
                                         Designer.AddPage();
                                         var mode = new DesignMode { AllowAddPage = false };
                                         mode.Set();
                                     };
        }
    }
}
