/*
 * Starts and wires up the designer application. It loads the runtime, designer and crawler
 * configurations from default files and logs in to web config storage. It creates the designer and
 * brings up the site configuration, then saves the configurations back on request. Site config
 * manager events refresh the main form and designer and post status text. Init must run before
 * anything that uses Designer or Runtime, because both are set only along its steps.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.ConfigStorages;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.Utilities;
using log4net;

namespace BelneVo.Designer.Controller
{
  public sealed class DesignerRuntime
  {
    public IDesigner Designer;
    public IRuntime Runtime;
    /// <summary>
    /// Set by each constructor call, so it points at the last runtime built.
    /// </summary>
    public static DesignerRuntime Instance;

    private readonly MainForm _mainForm;

    private readonly string _crawlerConfigFileName;
    private readonly string _designerConfigFileName;
    private readonly string _runtimeConfigFileName;

    public DesignerRuntime(MainForm mainForm)
    {
      _mainForm = mainForm;
      Instance = this;
      _crawlerConfigFileName = Utils.SetUrlScheme("file://", CommonUtils.GetFileName("Default.CrawlerConfig"));
      _designerConfigFileName = Utils.SetUrlScheme("file://", CommonUtils.GetFileName("Default.DesignerConfig"));
      _runtimeConfigFileName = Utils.SetUrlScheme("file://", CommonUtils.GetFileName("Default.RuntimeConfig"));
    }

    private static readonly ILog Log = LogManager.GetLogger(typeof(DesignerRuntime));

    /// <summary>
    /// Later steps depend on earlier ones. Login needs Runtime's site config manager, the crawler
    /// config file name comes from the designer configuration, and the site config load can raise
    /// Loaded, whose handler uses Designer. Any step returning false, or any exception, ends Init
    /// with false.
    /// </summary>
    public bool Init()
    {
      try
      {
        if (!InitRuntime())
          return false;

        if (!Login())
          return false;

        if (!InitDesigner())
          return false;

        if (!InitCrawlerConfig())
          return false;

        Designer.CreateCrawler();

        if (!InitSiteConfig())
          return false;

        return true;
      }
      catch (Exception ex)
      {
        Log.Error("", ex);
      }

      return false;
    }

    private bool InitRuntime()
    {
      SplashForm.Instance.SetStatus("Initializing runtime");
      var runtimeConfig = new RuntimeConfigManager(null).Load(_runtimeConfigFileName);

      if (runtimeConfig == null)
        return false;

      // Local services are turned off in the loaded config before the runtime is built from it.
      runtimeConfig.LocalServices = false;
      Runtime = RuntimeFactory.GetRuntime(runtimeConfig);
      Runtime.SetProxy();

      // The handlers are attached before Runtime.Init and before any site config load or new.
      Runtime.SiteConfigManager.Loaded += SiteConfigManager_Loaded;
      Runtime.SiteConfigManager.Status += SiteConfigManager_Status;
      Runtime.SiteConfigManager.Error += SiteConfigManager_Error;

      if (!Runtime.Init())
      {
        Log.Error("Cannot initialize runtime");
        return false;
      }

      return true;
    }

    private void SiteConfigManager_Loaded(object sender, ConfigManagerLoadedEventArgs e)
    {

      if (string.IsNullOrEmpty(e.Url))
      {
        DisplayStatus("New site configuration created");
      }
      else
      {
        DisplayStatus("Site configuration loaded from " + e.Url);
      }

      // The form and designer tree are refreshed before the null check, so a null config still
      // reaches Designer.InitSiteConfig.
      _mainForm.InitSiteConfig();

      var siteConfig = Runtime.SiteConfigManager.Config;
      Designer.InitSiteConfig(siteConfig);
      Designer.CreateTree(Utils.SetUrlScheme("file://", CommonUtils.GetFileName("Designer.TreeConfig")));

      if (siteConfig == null)
        return;

      // With exactly one site, each enabled start page's URL is sent to the current browser in
      // page order. With zero or several sites there is no navigation.
      if (siteConfig.Sites.Count==1)
      {
        var site = siteConfig.Sites[0];

        foreach (Core.Classes.Page page in site.Pages)
        {
          if (page.Enabled && page.IsStartPage)
          {
            var container = Designer.WebBrowserContainer as DesignerWebBrowserContainer;
            if (container != null)
            {
              var browser = container.CurrentBrowser();
              if (browser != null)
              {
                browser.Navigate(page.Url);
              }
            }
          }
        }
      }
    }

    private void SiteConfigManager_Error(object sender, ConfigManagerErrorEventArgs e)
    {
      DisplayStatus(e.Error);
    }

    private void SiteConfigManager_Status(object sender, ConfigManagerStatusEventArgs e)
    {
      DisplayStatus(e.Status);
    }

    private void CreateDesigner(DesignerConfig designerConfig)
    {
      SplashForm.Instance.SetStatus("Creating designer");
      Designer = new Designer(Runtime, designerConfig);
      Designer.DockManager = _mainForm.dockManager1;
      Runtime.Designer = Designer;
    }

    private void InitMode()
    {
      // Handlers are attached before Browse is set, so the form is told about the first mode too.
      Mode.OnSet += _mainForm.Mode_OnSet;
      Mode.OnTitleChanged += _mainForm.Mode_OnTitleChanged;
      Mode.Browse.Set();
    }

    private bool InitDesigner()
    {
      SplashForm.Instance.SetStatus("Initializing designer");
      var designerConfig = new DesignerConfigManager(Runtime).Load(_designerConfigFileName);

      if (designerConfig == null)
        return false;

      // The browser class from the file is always replaced by the one
      // Utils.GetHighestIeBrowserClass picks.
      designerConfig.BrowserClass = Utils.GetHighestIeBrowserClass();
      CreateDesigner(designerConfig);
      InitMode();
      _mainForm.InitFormPlugins();

      Runtime.Configuration.LocalServices = false;
      Designer.Configuration.LocalServices = false;
      return true;
    }

    private bool InitCrawlerConfig()
    {
      // A failed load falls back to a new config. False comes back only when both give null.
      var crawlerConfig = Runtime.CrawlerConfigManager.Load(Utils.SetUrlScheme("file://", CommonUtils.GetFileName(Designer.Configuration.CrawlerConfigFileName))) ?? Runtime.CrawlerConfigManager.New();

      Runtime.CrawlerConfig = crawlerConfig;
      return crawlerConfig != null;
    }

    private bool InitSiteConfig()
    {
      if (string.IsNullOrEmpty(Designer.Configuration.SiteConfigFileName))
      {
        Runtime.SiteConfigManager.New();
      }
      else
      {
        Runtime.SiteConfigManager.Load(Designer.Configuration.SiteConfigFileName);
      }

      return Runtime.SiteConfigManager.Config != null;
    }

    public void DisplayStatus(string text)
    {
      // Control.Invoke runs the update on the form's UI thread and waits for it, so status can be
      // posted from other threads.
      _mainForm.Invoke(new MethodInvoker(() => _mainForm.SetStatus(text)));
    }

    private bool Login()
    {
      bool login = true;

      if (login)
      {
        var configStorage = Runtime.SiteConfigManager.GetConfigStorage("default");

        if (configStorage is WebConfigStorage)
        {
          var webConfigStorage = configStorage as WebConfigStorage;

          // Login is retried until it succeeds or the user answers No, which fails Init. Storage
          // that isn't web storage needs no login.
          while (!webConfigStorage.Login())
          {
            var result = MessageBox.Show("Cannot login to service. Do you want to retry?", "Login error", MessageBoxButtons.YesNo, MessageBoxIcon.Error);

            if (result == DialogResult.No)
              return false;
          }
        }
      }

      return true;
    }

    private bool SaveCrawlerConfig()
    {
      var configManager = new CrawlerConfigManager(null) { Config = Runtime.CrawlerConfig };
      // An empty configured name falls back to the default crawler config path.
      var fileName = string.IsNullOrEmpty(Designer.Configuration.CrawlerConfigFileName)
        ? _crawlerConfigFileName
        : Utils.SetUrlScheme("file://", CommonUtils.GetFileName(Designer.Configuration.CrawlerConfigFileName));
      return configManager.Save(fileName) != null;
    }

    private bool SaveDesignerConfig()
    {
      var configManager = new DesignerConfigManager(null) { Config = Designer.Configuration };
      return configManager.Save(_designerConfigFileName) != null;
    }

    private bool SaveRuntimeConfig()
    {
      var configManager = new RuntimeConfigManager(null) { Config = Runtime.Configuration };
      return configManager.Save(_runtimeConfigFileName) != null;
    }

    public bool SaveConfiguration()
    {
      // The && chain stops at the first failed save, so if the crawler config fails, the runtime
      // and designer configs are not written.
      return SaveCrawlerConfig() && SaveRuntimeConfig() && SaveDesignerConfig();
    }
  }
}
