using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using log4net;
using BelneVo.Core.Interfaces;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Controller
{
  /// <summary>
  /// The designer's browser tabs: one DesignerWebBrowser per tab page; the selected tab's browser
  /// is the current one.
  /// </summary>
  public class DesignerWebBrowserContainer : UserControl
  {
    private static readonly ILog Log = LogManager.GetLogger(typeof(DesignerWebBrowserContainer));

    private readonly XtraTabControl _tabControl;

    public IDesigner Designer { get; set; }

    public event EventHandler<CurrentBrowserChangedEventArgs> CurrentBrowserChanged;

    public DesignerWebBrowserContainer()
    {
      _tabControl = new XtraTabControl { Dock = DockStyle.Fill };
      _tabControl.SelectedIndexChanged += (s, e) => CurrentBrowserChanged.Raise(this, new CurrentBrowserChangedEventArgs(CurrentBrowser()));
      Controls.Add(_tabControl);
    }

    /// <summary>
    /// The browser of the selected tab; null while there is no tab.
    /// </summary>
    public IAbstractWebBrowser CurrentBrowser()
    {
      var page = _tabControl.SelectedTabPage;
      return page == null || page.Controls.Count == 0 ? null : page.Controls[0] as DesignerWebBrowser;
    }

    /// <summary>
    /// A new browser with its engine, not yet in a tab; null when the engine cannot be created
    /// (the reason is logged).
    /// </summary>
    public DesignerWebBrowser CreateBrowser()
    {
      var browser = new DesignerWebBrowser { WebBrowserContainer = this };
      browser.Init(Designer);
      if (browser.WebBrowser == null)
      {
        Log.Error("No browser engine: " + Designer.Configuration.BrowserClass);
        return null;
      }
      return browser;
    }

    /// <summary>
    /// Puts the browser in a new tab and selects it.
    /// </summary>
    public void AddBrowser(DesignerWebBrowser browser)
    {
      if (browser == null)
        return;
      var page = new XtraTabPage { Text = "Browser" };
      page.Controls.Add(browser);
      _tabControl.TabPages.Add(page);
      _tabControl.SelectedTab = page;
      CurrentBrowserChanged.Raise(this, new CurrentBrowserChangedEventArgs(browser));
    }

    public XtraTabPage GetBrowserTabPage(DesignerWebBrowser browser)
    {
      return browser.Parent as XtraTabPage;
    }
  }
}
