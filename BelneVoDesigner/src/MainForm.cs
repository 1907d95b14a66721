/*
 * Runs the designer's main ribbon window and routes each ribbon command to the designer object
 * from DesignerRuntime or to the runtime's site-config manager. The static constructor sets up
 * process-wide logging. The instance constructor builds the UI with the ribbon disabled.
 * MainForm_Load then initializes the runtime, subscribes to highlight events, fills the
 * recent-file list, shows the config and restores the saved node and URL, and only then enables
 * the ribbon. InitFormPlugins restores the dock layout, pulls the plugin controls into the
 * designer, and builds the Windows and Mode menus. Two flags stop check-box handlers from reacting
 * to programmatic changes, and closing saves settings, layout and configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DxExtensions=BelneVo.Core.Common.DxExtensions;

using log4net;

using BelneVo.Controls;
using BelneVo.Controls.PageCrawlersView;
using BelneVo.Core;
using BelneVo.Core.Access;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Controls;
using BelneVo.Core.Crawler;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Path;
using BelneVo.Core.Plugins;
using BelneVo.Core.Tree;
using BelneVo.Designer.Configuration;
using BelneVo.Designer.Controller;
using BelneVo.Designer.FormPlugins;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;

using IContainer=System.ComponentModel.IContainer;

namespace BelneVo.Designer
{
  public class MainForm : RibbonForm, IMessageFilter
  {
    /// <summary>
    /// Shared by every instance. It is assigned in the static constructor before the AppDomain
    /// handlers that use it are attached.
    /// </summary>
    private static readonly ILog Log;
    /// <summary>
    /// Set only while Mode_OnSet updates the ribbon. CheckBox_Design_CheckedChanged reads it so
    /// that a programmatic check change does not trigger another Mode.Reset.
    /// </summary>
    private bool _modeChanging;

    /// <summary>
    /// Runs once per process, before any MainForm exists. From then on, every assembly load and
    /// every unhandled exception in the AppDomain is written to the log.
    /// </summary>
    static MainForm()
    {
      Log = LogManager.GetLogger(typeof (MainForm));

      AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
      AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
    }

    /// <summary>
    /// Logs at Fatal level with an empty message. The cast assumes ExceptionObject is an Exception.
    /// </summary>
    private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      Log.Fatal("", (Exception) e.ExceptionObject);
    }

    private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
    {
      Log.Debug(args.LoadedAssembly.FullName +" loaded from "+args.LoadedAssembly.Location);
    }

    /// <summary>
    /// Assigned in the instance constructor, so it holds the most recently constructed form.
    /// </summary>
    public static MainForm Instance;
    /// <summary>
    /// Created in the constructor with this form, but not usable until its Init call in
    /// MainForm_Load succeeds.
    /// </summary>
    public readonly DesignerRuntime DesignerRuntime;
    /// <summary>
    /// Stays null when DesignerRuntime.Init fails. Several handlers check for that null; the ribbon
    /// command handlers do not, and rely on the ribbon staying disabled.
    /// </summary>
    private IDesigner _designer;
    #region Site Config

    /// <summary>
    /// Pushes the designer context's in-memory SiteConfig into the manager. Save, SaveAs and
    /// ViewConfig call this first so they act on the current edits rather than the last loaded
    /// copy.
    /// </summary>
    private void UseDesignerContextSiteConfig()
    {
      DesignerRuntime.Runtime.SiteConfigManager.UpdateConfig(DesignerRuntime.Designer.Context.SiteConfig);
    }

    private void DisplayUrl()
    {
      barStaticItem_ConfigUrl.Caption = DesignerRuntime.Runtime.SiteConfigManager.Url;
    }

    /// <summary>
    /// With Ctrl held down, shows a file dialog and deserializes the chosen file straight into the
    /// manager's Config. The "as" cast yields null if the result is not a SiteConfig, and the UI is
    /// refreshed only when the assigned value is non-null. Without Ctrl, the manager's own Load is
    /// used, and InitSiteConfig runs only when it returns non-null.
    /// </summary>
    private void MenuItem_File_Open_Click(object sender, ItemClickEventArgs e)
    {
      if (Utils.IsKeyPressed(Keys.ControlKey))
      {
        var d = new OpenFileDialog { Filter = "SiteConfig files|*.SiteConfig" };

        if (d.ShowDialog() == DialogResult.OK)
        {
          DesignerRuntime.Runtime.SiteConfigManager.Config =
            Utils.DeSerializeObject(typeof (SiteConfig), File.ReadAllText(d.FileName)) as SiteConfig;

          if (DesignerRuntime.Runtime.SiteConfigManager.Config != null)
          {
            InitSiteConfig();
          }
        }
      }
      else if (DesignerRuntime.Runtime.SiteConfigManager.Load() != null)
      {
        InitSiteConfig();
      }
    }

    /// <summary>
    /// DisplayUrl runs after saving so the ribbon header shows the manager's Url as it stands after
    /// Save.
    /// </summary>
    private void MenuItem_File_Save_ItemClick(object sender, ItemClickEventArgs e)
    {
      UseDesignerContextSiteConfig();
      DesignerRuntime.Runtime.SiteConfigManager.Save();
      DisplayUrl();
    }

    /// <summary>
    /// Same sequence as Save. SaveAs can change the manager's Url, which DisplayUrl then shows.
    /// </summary>
    private void MenuItem_File_SaveAs_ItemClick(object sender, ItemClickEventArgs e)
    {
      UseDesignerContextSiteConfig();
      DesignerRuntime.Runtime.SiteConfigManager.SaveAs();
      DisplayUrl();
    }
    #endregion

    #region Utils

    private void MenuItem_File_ViewConfig_ItemClick(object sender, ItemClickEventArgs e)
    {
      UseDesignerContextSiteConfig();
      var form = new SourceForm();
      form.memoEdit1.Text = Utils.SerializeObject(DesignerRuntime.Runtime.SiteConfigManager.Config);
      form.Show();
    }

    private void MenuItem_Page_ViewSource_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.ViewSource();
    }
    #endregion

    private void MenuItem_File_Settings_Click(object sender, ItemClickEventArgs e)
    {}

    /// <summary>
    /// Clears the tree and creates a new config, then refreshes the labels. A new page is added
    /// only when a browser URL exists and its host does not contain the fixed host name checked
    /// below.
    /// </summary>
    private void MenuItem_File_New_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.TreeControl.Clear();
      DesignerRuntime.Runtime.SiteConfigManager.New();
      InitSiteConfig();
      Uri url = _designer.CurrentBrowser?.Url;
      if (url != null && !url.Host.ToLower().Contains("belnevo.com"))
      {
        _designer.AddPage();
      }
    }

    /// <summary>
    /// A null list is replaced by an empty collection so that InitSiteConfig can call IndexOf and
    /// Add on it later. That is why MainForm_Load calls this before InitSiteConfig.
    /// </summary>
    private void FillRecentFiles()
    {
      MenuItem_File_Recent.ClearLinks();
      if (_designer.Configuration.RecentFiles == null)
      {
        _designer.Configuration.RecentFiles = new StringCollection();
        return;
      }
      foreach (string fn in _designer.Configuration.RecentFiles)
      {
        AddRecentFile(fn);
      }
    }

    /// <summary>
    /// The button caption is the full file path. BarItemItemClick reads it back as the file name to
    /// load, so the caption must not be shortened.
    /// </summary>
    public void AddRecentFile(string fn)
    {
      BarButtonItem item = new BarButtonItem { Caption = fn}; 
      item.ItemClick += BarItemItemClick;
      MenuItem_File_Recent.AddItem(item);
    }

    /// <summary>
    /// Loads the path taken from the clicked link's caption. InitSiteConfig runs whatever Load
    /// returns.
    /// </summary>
    private void BarItemItemClick(object sender, ItemClickEventArgs e)
    {
      string fileName = e.Link.Caption;
      DesignerRuntime.Runtime.SiteConfigManager.Load(fileName);
      InitSiteConfig();
    }

    private void MenuItem_Macro_Open_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.MacroEditor.OpenMacro();
    }

    /// <summary>
    /// Adds a MacroAction to the focused page, when there is one, and clears the editor. It then
    /// seeds the macro with a navigate to the current tab's URL plus a wait, so a replay starts
    /// from the page where recording began. No seed lines are added when there is no browser or
    /// URL.
    /// </summary>
    private void StartRecording()
    {
      Page page = _designer.GetPage();
      if (page != null)
      {
        var macroAction = new MacroAction();
        page.Actions.Add(macroAction);
      }
      _designer.MacroEditor.ClearMacro();
      var browserContainer = _designer.WebBrowserContainer as DesignerWebBrowserContainer;
      if (browserContainer != null)
      {
        IAbstractWebBrowser tab = browserContainer.CurrentBrowser();
        if (tab != null && tab.Url != null)
        {
          _designer.MacroEditor.AddMacro("Browser.Navigate(\"" + tab.Url + "\");");
          _designer.MacroEditor.AddMacro("WaitForComplete();");
        }
      }
    }

    private void StopRecording()
    {
      _designer.MacroEditor.UpdateMacroNode();
    }

    /// <summary>
    /// Sets the recording flag on the current mode before starting or stopping, so anything reading
    /// Mode.Current during StartRecording already sees the new state.
    /// </summary>
    private void MenuItem_Macro_Record_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      Mode.Current.MacroRecording = MenuItem_Macro_Record.Checked;
      if (MenuItem_Macro_Record.Checked)
      {
        StartRecording();
      }
      else
      {
        StopRecording();
      }
    }

    private void MenuItem_Macro_Save_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.MacroEditor.SaveMacro();
    }

    private void MenuItem_Macro_Replay_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.MacroEditor.ReplayMacro();
    }

    /// <summary>
    /// Does nothing unless the focused tree node's NativeObject implements IMacroProject. In that
    /// case the editor gets both that project's macro and the node, so a later UpdateMacroNode can
    /// write back to it.
    /// </summary>
    private void MenuItem_Macro_Edit_ItemClick(object sender, ItemClickEventArgs e)
    {
      TreeItem node = _designer.TreeControl.FocusedNode;
      var mp = node == null ? null : node.NativeObject as IMacroProject;
      if (mp != null)
      {
        _designer.MacroEditor.SetMacroProject(mp.MacroProject);
        _designer.MacroEditor.MacroNode = mp;
      }
    }

    /// <summary>
    /// Drops the message when the designer, its log control or the control's window handle does not
    /// exist yet. This covers the time before plugins are finalized. Invoke runs the append on the
    /// log control's thread and blocks the caller until it finishes.
    /// </summary>
    public void Logger(string s)
    {
      if (_designer == null || _designer.LogEdit == null || !_designer.LogEdit.IsHandleCreated)
      {
        return;
      }
      if (s.Contains("ICSharpCode.SharpDevelop.Dom.LoggingService"))
      {
        return; //bug in ICSharpCode.SharpDevelop assembly
      }
      _designer.LogEdit.Invoke(
        new ThreadStart(
        delegate
          {
            _designer.LogEdit.AppendLine(s);
            // SetStatus touches ribbon items directly, so it is marshalled with the append.
            SetStatus(StringUtils.FormatStatusString(s));
          }));
    }

    /// <summary>
    /// Application.DoEvents pumps pending messages so the caption repaints during long synchronous
    /// work. Other handlers can therefore run re-entrantly inside this call.
    /// </summary>
    public void SetStatus(string status)
    {
      Label_Status.Caption = status;
      Label_Status.Hint = status;
      Label_Status.Refresh();
      Application.DoEvents();
    }

    #region Init

    /// <summary>
    /// When there is no config, clears the stored file name and resets the labels. Otherwise it
    /// shows the name, the site count (for example "3 site(s)") and the file size. A non-empty URL
    /// is added to the recent list when an exact string match is not already present, so repeated
    /// loads add no duplicates. The size is shown only when the URL is an existing local file;
    /// otherwise it is blanked.
    /// </summary>
    public void InitSiteConfig()
    {
      SplashForm.Instance.SetStatus("Initializing site configuration");
      SiteConfig c = DesignerRuntime.Runtime.SiteConfigManager.Config;
      if (c == null)
      {
        DesignerRuntime.Designer.Configuration.SiteConfigFileName = null;
        label_Config.Caption = "";
        Label_SiteCount.Caption = "0";
        Label_FileSize.Caption = "0";
      }
      else
      {
        string fileName = DesignerRuntime.Runtime.SiteConfigManager.Url;
        if (!string.IsNullOrEmpty(fileName) && DesignerRuntime.Designer.Configuration.RecentFiles.IndexOf(fileName) == -1)
        {
          DesignerRuntime.Designer.Configuration.RecentFiles.Add(fileName);
          AddRecentFile(fileName);
        }
        DesignerRuntime.Designer.Configuration.SiteConfigFileName = fileName;
        label_Config.Caption = Path.GetFileName(fileName);
        Label_SiteCount.Caption = string.Format("{0} site(s)", c.Sites.Count);

        if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
        {
          var f = new FileInfo(fileName);
          Label_FileSize.Caption = StringUtils.FormatBytes(f.Length);
        }
        else
        {
          Label_FileSize.Caption = "";
        }
      }
      DisplayUrl();
    }

    /// <summary>
    /// Creates the per-user folder under ApplicationData if it is missing, so SaveLayout can write
    /// without checking.
    /// </summary>
    private static string GetLayoutFileName()
    {
      string p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BelneVo.Designer");
      if (!Directory.Exists(p))
      {
        Directory.CreateDirectory(p);
      }
      string fileName = Path.Combine(p, "Dock.Layout.xml");
      return fileName;
    }

    /// <summary>
    /// Prefers the per-user layout file and falls back to a copy in the application folder. If
    /// neither exists, the layout built in InitializeComponent is kept. SaveLayout always writes
    /// the per-user path, so the fallback is read only until the first save.
    /// </summary>
    private void RestoreLayout()
    {
      SplashForm.Instance.SetStatus("Restoring layout");
      //restore dock manager layout
      string fileName = GetLayoutFileName();
      if (!File.Exists(fileName))
      {
        fileName = CommonUtils.GetFolder() + "Dock.Layout.xml";
      }
      if (File.Exists(fileName))
      {
        dockManager1.RestoreLayoutFromXml(fileName);
      }
    }

    private void SaveLayout()
    {
      string fileName = GetLayoutFileName();
      Log.Debug("SaveLayout " + fileName);
      dockManager1.SaveLayoutToXml(fileName);
    }

    /// <summary>
    /// Uses TreeControl, which FinalizePlugins assigns, and Navigate, which ignores an empty saved
    /// URL.
    /// </summary>
    private void RestoreSettings()
    {
      SplashForm.Instance.SetStatus("Restoring settings");
      _designer.TreeControl.FocusedNodeById = _designer.Configuration.FocusedNodeId;
      Navigate(_designer.Configuration.BrowserUrl);
    }

    /// <summary>
    /// Returns early when _designer is null, which happens when the form closes after a failed
    /// DesignerRuntime.Init. Any exception is logged and swallowed so the close is not blocked.
    /// </summary>
    private void SaveSettings()
    {
      try
      {
        if (_designer == null)
        {
          return;
        }

        Log.Debug("SaveSettings");
        _designer.Configuration.FocusedNodeId = _designer.TreeControl.FocusedNodeById;

        var browserContainer = _designer.WebBrowserContainer as DesignerWebBrowserContainer;
        if (browserContainer != null)
        {
          // The saved URL becomes an empty string when the tab has no URL, which RestoreSettings
          // then skips on the next start.
          if (browserContainer.CurrentBrowser() != null)
          {
            if (browserContainer.CurrentBrowser().Url==null)
            {
              _designer.Configuration.BrowserUrl = "";              
            }else
            {
              _designer.Configuration.BrowserUrl = browserContainer.CurrentBrowser().Url.ToString();
            }
          }
        }
        Log.Debug("Settings.Default.Save");
        // The order is application settings, then dock layout, then runtime configuration. A throw
        // in an earlier step skips the later ones.
        Properties.Settings.Default.Save();
        SaveLayout();
        DesignerRuntime.SaveConfiguration();
        Log.Debug("SaveSettings completed");
      }
      catch (Exception ex)
      {
        Log.Error("", ex);
      }
    }
    #endregion

    /// <summary>
    /// Logs the browser details before any UI exists. The ribbon is disabled here and re-enabled at
    /// the end of a successful MainForm_Load.
    /// </summary>
    public MainForm()
    {
      Log.Info("Installed Internet Explorer version: " + Utils.GetIeVersion());
      Log.Info("Using browser class: " + Utils.GetHighestIeBrowserClass());

      InitializeComponent();
      Instance = this;
      DesignerRuntime = new DesignerRuntime(this);
      DisplayVersion();
      ribbonControl1.Enabled = false;
      ribbonControl1.SelectedPage = ribbonPage_Design;

      // The filter is removed again in MainForm_FormClosing. Without that, the static application
      // filter list keeps calling into this form after it has closed.
      Application.AddMessageFilter(this);
    }

    /// <summary>
    /// When Init fails, shows a message, closes and exits, leaving _designer null. After success,
    /// fills the recent-file list before InitSiteConfig, which needs a non-null RecentFiles, and
    /// restores settings before enabling the ribbon and closing the splash.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
      if (!DesignerRuntime.Init())
      {
        Log.Fatal("Cannot initialize DesignerRuntime");
        MessageBox.Show("Cannot initialize DesignerRuntime");
        Close();
        Application.Exit();
        return;
      }
      _designer = DesignerRuntime.Designer;
      
      _designer.HighlightManager.Cleared += HighlightManager_Cleared;
      _designer.HighlightManager.ElementHighlightAdded += HighlightManager_ElementHighlightAdded;
      _designer.HighlightManager.ElementHighlightRemoved += HighlightManager_ElementHighlightRemoved;
      
      FillRecentFiles();
      InitSiteConfig();
      RestoreSettings();
      ribbonControl1.Enabled = true;
      SplashForm.Instance.Close();
      Log.Debug("------- MainForm loaded");
    }
    

    /// <summary>
    /// True while Highlights sets checkBox_Highlight.Checked, so CheckBox_Highlight_CheckedChanged
    /// does not treat that change as the user clearing highlights.
    /// </summary>
    private bool _inHighlights;
    #region Highlight manager

    /// <summary>
    /// Mirrors the highlight count into the ribbon. For example, n = 0 unchecks the box, disables
    /// Remove highlights and shows "No highlighted elements"; n = 3 checks it and shows "3
    /// highlighted element(s)".
    /// </summary>
    private void Highlights()
    {
      _inHighlights = true;
      int n = _designer.HighlightManager.HighlightedElements.Count;
      checkBox_Highlight.Checked = n > 0;
      string p = n == 0 ? "No highlighted elements" : string.Format("{0} highlighted element(s)", n);
      checkBox_Highlight.Hint = p;

      barButtonItem_RemoveHighlights.Enabled = n > 0;
      barButtonItem_RemoveHighlights.Hint = p;
      _inHighlights = false;
    }

    private void HighlightManager_ElementHighlightAdded(object sender, HighlightManagerElementHighlightAddedEventArgs e)
    {
      Highlights();
    }

    private void HighlightManager_ElementHighlightRemoved(object sender, HighlightManagerElementHighlightRemovedEventArgs e)
    {
      Highlights();
    }

    private void HighlightManager_Cleared(object sender, HighlightManagerClearedEventArgs e)
    {
      Highlights();
    }
    #endregion

    /// <summary>
    /// The same version string goes into the window title, the ribbon caption, the log and the
    /// status bar.
    /// </summary>
    private void DisplayVersion()
    {
      string s = Utils.GetVersion();
      Text = s;
      ribbonControl1.ApplicationCaption = s;
      Log.Info(s + " running on " + Utils.GetOsVersion());
      SetStatus(s);
    }

    /// <summary>
    /// Only unchecking by the user clears highlights. Checking does nothing, and changes made by
    /// Highlights are skipped.
    /// </summary>
    private void CheckBox_Highlight_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      if (!_inHighlights && !checkBox_Highlight.Checked)
      {
        _designer.CloseAllHighlight();
      }
    }

    private void CheckBox_Repeat_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      Mode.Current.Repeat = checkBox_Repeat.Checked;
    }

    private void CheckBox_Mouse_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      Mode.Current.MouseRecording = checkBox_Mouse.Checked;
    }

    /// <summary>
    /// The message filter is removed first, so Esc handling stops before settings are saved. The
    /// log file path passed here is the same one the Send log file button uses.
    /// </summary>
    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      Application.RemoveMessageFilter(this);

      SaveSettings();
      Utils.SendLogFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "BelneVo\\BelneVo.Designer.log"));
    }

    /// <summary>
    /// Fires every second, as set in InitializeComponent, and can tick before Load finishes, hence
    /// the null check. Only a RecordMouse failure is caught and logged; an exception from
    /// RefreshData is not caught here.
    /// </summary>
    private void Timer1_Tick(object sender, EventArgs e)
    {
      if (_designer == null)
      {
        return;
      }
      if (_designer.PageCrawlersView is PageCrawlersView)
      {
        (_designer.PageCrawlersView as PageCrawlersView).RefreshData();
      }
      try
      {
        if (_designer.MacroEditor != null)
        {
          _designer.MacroEditor.RecordMouse();
        }
      }
      catch (Exception ex)
      {
        Log.Error("",ex);
      }
    }

    /// <summary>
    /// Acts only when this form is active, because the application-wide message filter also sees
    /// keys typed in other windows of the application. Unchecking Repeat also clears
    /// Mode.Current.Repeat through its handler, and SkipToMode is then signalled.
    /// </summary>
    void HandleEscKey()
    {
      if (Form.ActiveForm == this)
      {
        checkBox_Repeat.Checked = false;
        Mode.Current.SkipToMode.Set();
      }
    }

    private void MainForm_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
    }

    #region Plugins

    /// <summary>
    /// Restores the dock layout before the plugins initialize. It then wires the splash updates,
    /// exposes the plugin controls through FinalizePlugins, and builds the Windows menu after that,
    /// so it includes the plugin panels.
    /// </summary>
    public void InitFormPlugins()
    {
      SplashForm.Instance.SetStatus("Initializing plugins");
      RestoreLayout();
      PluginContext pc = DesignerRuntime.Designer.PluginContext;
      pc.FormPlugins = DesignerRuntime.Designer.Configuration.FormPlugins;
      pc.FormPlugins.InitFormPlugin += FormPlugins_InitFormPlugin;
      pc.FormPlugins.Init(pc);
      
      FinalizePlugins();

      AddAllDockPanelsToMenu();
      
      AddModesToMenu();
    }

    /// <summary>
    /// Shows each plugin's title and image on the splash as it initializes.
    /// </summary>
    private void FormPlugins_InitFormPlugin(object sender, InitFormPluginEventArgs e)
    {
      SplashForm.Instance.SetStatus("Initializing plugin: "+e.FormPlugin.Title,e.Image);
    }

    /// <summary>
    /// Each cast assumes the plugin's Control has the concrete type and throws otherwise. The
    /// MacroEditor cast on the next statement needs the assignment just above it.
    /// </summary>
    private void FinalizePlugins()
    {
      PluginContext pc = DesignerRuntime.Designer.PluginContext;
      //exposing designer services
      DesignerRuntime.Designer.TreeControl =
        ((ConfigTreeFormPluginControl) pc.GetFormPlugin<ConfigTreeFormPlugin>().Control).TreeControl;
      DesignerRuntime.Designer.LogEdit =
        ((LogFormPluginControl) pc.GetFormPlugin<LogFormPlugin>().Control).MemoEdit;
      DesignerRuntime.Designer.PageCrawlersView =
        ((PageCrawlersFormPluginControl) pc.GetFormPlugin<PageCrawlersFormPlugin>().Control).PageCrawlersView;
      DesignerRuntime.Designer.MacroEditor =
        ((MacroFormPluginControl) pc.GetFormPlugin<MacroFormPlugin>().Control).CodeEditorForm.MacroEditor;
      ((Macros.MacroEditor) DesignerRuntime.Designer.MacroEditor).Context = DesignerRuntime.Designer.Context;
      DesignerRuntime.Designer.BrowserFormPluginObject =
        pc.GetFormPlugin<BrowserFormPlugin>().Control;
    }
    #endregion

    #region Mode handling

    /// <summary>
    /// The flag keeps CheckBox_Design_CheckedChanged from resetting the mode while the ribbon is
    /// synced. Always returns true.
    /// </summary>
    public bool Mode_OnSet(Mode mode)
    {
      Log.Info("`"+mode.Title+"` mode set. "+mode.Message);
      _modeChanging = true;
      checkBox_Design.Checked = mode.IsDesign;
      barCheckItem_UseWizard.Checked = mode.UseWizard;
      SetModeLabels(mode);
      _modeChanging = false;
      return true;
    }

    /// <summary>
    /// Closes every open alert before showing the new one, so only the latest mode's title and
    /// message stay on screen.
    /// </summary>
    private void SetModeLabels(Mode mode)
    {
      label_Mode.Caption = mode.Title;
      label_Mode.Hint = mode.Message;      
      label_ModeTop.Caption = mode.Title;
      label_ModeTop.Hint= mode.Message;

      foreach (AlertForm form in alertControl1.AlertFormList)
      {
        form.Close();
      }
      
      alertControl1.Show(this, mode.Title, mode.Message);
    }

    /// <summary>
    /// Re-applies the current mode's title and message to both labels and raises a fresh alert.
    /// </summary>
    public void Mode_OnTitleChanged()
    {
      SetModeLabels(Mode.Current);
    }

    #endregion

    /// <summary>
    /// Skips empty URLs and calls made before the designer exists.
    /// </summary>
    private void Navigate(string url)
    {
      if (!string.IsNullOrEmpty(url) && _designer!=null)
      {
        Log.Info("Navigate "+url);
        _designer.LoadUrlIntoCurrentTab(url);
      }
    }

    /// <summary>
    /// Ignored while Mode_OnSet is syncing the box. When the user unchecks it, all highlights are
    /// closed, and then the mode resets to Design or Browse depending on the new state.
    /// </summary>
    private void CheckBox_Design_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      if (_modeChanging)
      {
        return;
      }
      if (!checkBox_Design.Checked)
      {
        _designer.HighlightManager.CloseAll();
      }
      Mode.ResetToMode = checkBox_Design.Checked ? Mode.Design : Mode.Browse;
      Mode.Reset();
    }

    private void MenuItem_Field_AddSingle_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.AddSingleField();
    }

    private void MenuItem_Field_AddMultiple_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.AddMultipleField();
    }

    private void MenuItem_Field_AddLabeled_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.AddLabeledField();
    }

    /// <summary>
    /// The navigation buttons all call Browse first, switching out of any design mode before acting
    /// on the current browser.
    /// </summary>
    private void MenuItem_Nav_Stop_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.Browse();
      _designer.CurrentBrowser.Stop();
    }

    private void MenuItem_Nav_Reload_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.Browse(); 
      _designer.CurrentBrowser.Reload();
    }

    private void MenuItem_Nav_Back_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.Browse();
      _designer.CurrentBrowser.GoBack();
    }

    private void MenuItem_Nav_Forward_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.Browse();
      _designer.CurrentBrowser.GoForward();
    }

    private void MenuItem_Site_Add_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.AddSite();
    }

    private void MenuItem_Page_Add_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.AddPage();
    }

    private void MenuItem_Crawler_StartAll_ItemClick(object sender, ItemClickEventArgs e)
    {     
      DesignerRuntime.Runtime.Start();
    }

    private void MenuItem_Test_RegexMaker_ItemClick(object sender, ItemClickEventArgs e)
    {
      var f = new RegexMakerForm();
      f.ShowDialog();
    }

    private void MenuItem_Crawl_Local_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.StartLocalCrawler(_designer.GetSite());
    }

    private void MenuItem_Crawl_Remote_ItemClick(object sender, ItemClickEventArgs e)
    {
      Site site = _designer.GetSite();
      _designer.StartRemoteCrawler(site);
    }

    private void BarButtonItem_TestWizard_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.TestWizard();
    }

    private void BarButtonItem_TestZParse_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.TestFieldParse();
    }

    private void CheckBox_UseConverterCache_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      _designer.Configuration.UseConverterCache = checkBox_UseConverterCache.Checked;
    }

    private void BarCheckItem_RemoteGui_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      _designer.Configuration.RemoteGui = barCheckItem_RemoteGUI.Checked;
    }

    private void BarButtonItem_CrawlerConfigEditor_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.CrawlerConfigEditor();
    }
    #region Opened windows

    /// <summary>
    /// Each time the menu opens, re-syncs every check mark with its panel's visibility, since
    /// panels can be hidden from their own buttons. The casts require every link here to come from
    /// AddAllDockPanelsToMenu.
    /// </summary>
    private void BarSubItem_Windows_Popup(object sender, EventArgs e)
    {
      foreach (BarCheckItemLink item in barSubItem_Windows.ItemLinks)
      {
        var p = (DockPanel)item.Item.Tag;
        var w = (BarCheckItem)item.Item;
        w.Checked = (p.Visibility == DockVisibility.Visible);
      }
    }

    /// <summary>
    /// Each item's Tag holds its panel, which BarCheckItemWindowCheckedChanged and the popup sync
    /// read back.
    /// </summary>
    private void AddAllDockPanelsToMenu()
    {
      foreach (DockPanel p in dockManager1.Panels)
      {
        var item = new BarCheckItem { Caption = p.Text, Tag = p };

        item.CheckedChanged += BarCheckItemWindowCheckedChanged;
        barSubItem_Windows.ItemLinks.Add(item);
      }
    }
    #endregion

    /// <summary>
    /// Creates one button per Mode type found by reflection. Modes without a category go straight
    /// into the Mode menu. The others share a submenu created at the first mode of that category,
    /// whose glyph comes from that first mode's type. For example, modes A (no category) and B, C
    /// (category X) give A plus submenu X containing B and C, with B's glyph.
    /// </summary>
    private void AddModesToMenu()
    {
      var cats = new Dictionary<string, BarSubItem>();
      List<Mode> modelist = ReflectionUtils.InstantiateAllTypesOf<Mode>(false);
      foreach (Mode m in modelist)
      {
        var item = new BarButtonItem { Caption = m.Title, Tag = m };
        item.ItemClick += ModeItem_ItemClick;
        string cat = Utils.GetCategory(m.GetType());
        if (string.IsNullOrEmpty(cat))
        {
          barSubItem_SelectMode.ItemLinks.Add(item);
        }
        else
        {
          BarSubItem catItem;
          if (cats.ContainsKey(cat))
          {
            catItem = cats[cat];
          }else
          {
            catItem = new BarSubItem(){Caption = cat,Glyph = ImageManager.GetImage(m.GetType())};
            cats[cat] = catItem;
            barSubItem_SelectMode.ItemLinks.Add(catItem);
          }

          catItem.ItemLinks.Add(item);
        }
      }
    }

    /// <summary>
    /// The mode instance created in AddModesToMenu is stored in Tag and activated with Set.
    /// </summary>
    private void ModeItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      var m = e.Item.Tag as Mode;
      if (m != null)
      {
        m.Set();
      }
    }

    /// <summary>
    /// When the popup sync sets Checked, this handler also runs, but it assigns the visibility the
    /// panel already has.
    /// </summary>
    private static void BarCheckItemWindowCheckedChanged(object sender, ItemClickEventArgs e)
    {
      var item = (BarCheckItem)e.Item;
      var panel = (DockPanel)item.Tag;
      panel.Visibility = item.Checked ? DockVisibility.Visible : DockVisibility.Hidden;
    }

    private void BarButtonItem_CrawlPage_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.CrawlPage();
    }

    /// <summary>
    /// Mode_OnSet also changes this item, and this handler has no _modeChanging check, so those
    /// changes are written to the configuration as well.
    /// </summary>
    private void BarCheckItem_UseWizard_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      if (_designer != null)
      {
        _designer.Configuration.UseWizard = barCheckItem_UseWizard.Checked;
      }
    }

    private void BarButtonItem_FilterCreateTest_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.FilterCreateTest();
    }

    private void BarButtonItem_SendLog_ItemClick(object sender, ItemClickEventArgs e)
    {
      Utils.SendLogFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "BelneVo\\BelneVo.Designer.log"));
    }

    private void BarButtonItem_RemoveHighlights_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.CloseAllHighlight();
    }

    private void BarButtonItem_FilterBuilder_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.MultipleElementsFilterBuilder();
    }

    private void BarButtonItem_ElementFilterBuilder_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.SingleElementFilterBuilder();
    }

    private void BarButtonItem_ExactFilterBuilder_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.ExactElementsFilterBuilder();
    }
    private void MainForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if (e.KeyCode==Keys.Escape)
      {
        HandleEscKey();
      }
    }

    private void Label_ModeTop_ItemClick(object sender, ItemClickEventArgs e)
    {
      HandleEscKey();
    }

    private void Label_Mode_ItemClick(object sender, ItemClickEventArgs e)
    {
      HandleEscKey();
    }

    private void BarButtonItem_FindCommonAttributes_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.FindCommonAttributes();
    }

    private void BarButtonItem_RuntimeConfiguration_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.RuntimeConfigEditor();
    }

    /// <summary>
    /// When the message and key code match the values tested below, Esc handling runs. Returning
    /// false lets every message continue to normal dispatch.
    /// </summary>
    public bool PreFilterMessage(ref Message m)
    {
      if (m.Msg==0x100)
      {
        if (((int) m.WParam)==27)
        {
          HandleEscKey();
        }
      }
      return false;
    }

    /// <summary>
    /// Does nothing without a document. The new Dom is attached to the document before Process
    /// runs, so it replaces the old one even if processing throws.
    /// </summary>
    private void barButtonItem_RebuildDom_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (_designer.Context.Document==null)
      {
        return;
      }
      var dom = new Dom();
      dom.Init(_designer.Context);
      _designer.Context.Document.Dom = dom;
      dom.Process();
    }

    private void MenuItem_Crawl_Stop_ItemClick(object sender, ItemClickEventArgs e)
    {
      DesignerRuntime.Runtime.Stop();
    }

    private void MenuItem_Crawl_Pause_ItemClick(object sender, ItemClickEventArgs e)
    {
      DesignerRuntime.Runtime.Pause();
    }

    private void barButtonItem_CrawlCurrentBrowserPage_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.CrawlCurrentBrowserPage();
    }

    private void barButtonItem_DesignerConfig_ItemClick(object sender, ItemClickEventArgs e)
    {
      _designer.DesignerConfigEditor();
    }

    #region Designer

    private IContainer components;
    private System.Windows.Forms.Timer timer1;
    private FolderBrowserDialog folderBrowserDialog1;
    public DockManager dockManager1;
    private RibbonControl ribbonControl1;
    private RibbonPage ribbonPage_Design;
    private RibbonPageGroup ribbonPageGroup_File;
    private RibbonPage ribbonPage_Runtime;
    private BarAndDockingController barAndDockingController1;
    private RibbonPageGroup ribbonPageGroup_Mode;
    private RibbonPageGroup ribbonPageGroup_Filter;
    private RibbonPageGroup ribbonPageGroup_Fields;
    private BarSubItem MenuItem_File_Recent;
    private BarButtonItem MenuItem_File_Open;
    private BarButtonItem barButtonItem2;
    private BarButtonItem MenuItem_File_New;
    private BarStaticItem label_ModeTop;
    private BarButtonItem MenuItem_Macro_Replay;
    private BarButtonItem barButtonItem6;
    private BarButtonItem MenuItem_Macro_Edit;
    private BarButtonItem MenuItem_Macro_Open;
    private BarButtonItem MenuItem_Macro_Save;
    private RibbonPageGroup ribbonPageGroup_Macro;
    private BarButtonItem MenuItem_Test_PageParse;
    private BarButtonItem barButtonItem11;
    private BarButtonItem barButtonItem12;
    private RibbonPageGroup ribbonPageGroup_Crawler;
    private RibbonPageGroup ribbonPageGroup_Stat;
    private BarButtonItem MenuItem_File_Save;
    private BarButtonItem MenuItem_File_ViewConfig;
    private BarButtonItem MenuItem_File_Settings;
    private RibbonPageGroup ribbonPageGroup_Navigation;
    private RepositoryItemComboBox repositoryItemComboBox1;
    private BarButtonItem MenuItem_Site_Add;
    private BarButtonItem MenuItem_Field_AddSingle;
    private BarButtonItem MenuItem_Field_AddMultiple;
    private BarButtonItem MenuItem_Field_AddLabeled;
    private BarButtonItem MenuItem_Crawler_StartAll;
    private BarButtonItem MenuItem_Crawl_Stop;
    private BarButtonItem MenuItem_Crawl_Pause;
    private RepositoryItemComboBox repositoryItemComboBox2;
    public BarCheckItem checkBox_Design;
    public BarCheckItem checkBox_Repeat;
    public BarCheckItem checkBox_Highlight;
    private BarStaticItem label_Config;
    private RibbonPageGroup ribbonPageGroup_Configuration;
    public BarCheckItem checkBox_Mouse;
    private RibbonStatusBar ribbonStatusBar1;
    private BarStaticItem label_Mode;
    private BarStaticItem Label_Status;
    private BarStaticItem Label_SiteCount;
    private BarStaticItem Label_FileSize;
    private BarButtonItem MenuItem_Page_ViewSource;
    private BarButtonItem MenuItem_Nav_Back;
    private BarButtonItem MenuItem_Nav_Stop;
    private BarButtonItem barButtonItem4;
    private BarButtonItem MenuItem_Nav_Forward;
    private BarButtonItem MenuItem_Nav_Reload;
    private BarButtonItem barButtonItem8;
    private BarStaticItem Label_Stat_Crawlers;
    private BarStaticItem Label_Stat_Pages;
    private BarStaticItem Label_Stat_Records;
    private BarStaticItem Label_Stat_Bytes;
    private BarStaticItem Label_Stat_RuntimeState;
    private BarStaticItem Label_Stat_Errors;
    private RibbonPageGroup ribbonPageGroup7;
    private BarButtonItem MenuItem_Crawl_Local;
    private RibbonPageGroup ribbonPageGroup_Crawling;
    private RibbonPageGroup ribbonPageGroup_Proxy;
    private BarButtonItem MenuItem_File_SaveAs;
    private RibbonPageGroup ribbonPageGroup_Options;
    private BarCheckItem MenuItem_Macro_Record;
    private BarButtonItem MenuItem_Test_RegexMaker;
    private BarSubItem barSubItem_Windows;
    private BarButtonItem MenuItem_Crawl_Remote;
    private BarButtonItem barButtonItem_TestWizard;
    private BarButtonItem barButtonItem_TestZParse;
    private BarCheckItem checkBox_UseConverterCache;
    public BarCheckItem barCheckItem_RemoteGUI;
    private BarButtonItem barButtonItem_CrawlerConfigEditor;
    private BarCheckItem barCheckItem1;
    private BarCheckItem barCheckItem2;
    private BarButtonItem barButtonItem_CrawlPage;
    public BarCheckItem barCheckItem_UseWizard;
    private BarButtonItem barButtonItem_FilterCreateTest;
    private BarButtonGroup barButtonGroup1;
    private RibbonPage ribbonPage_Utils;
    private RibbonPageGroup ribbonPageGroup_Utils_Test;
    private RibbonPageGroup ribbonPageGroup_Utils_Tools;
    private RibbonPageGroup ribbonPageGroup_View;
    private BarButtonItem barButtonItem_SendLog;
    private RibbonPageGroup ribbonPageGroup_Debug;
    private BarButtonItem barButtonItem_RemoveHighlights;
    private BarButtonItem barButtonItem_FilterBuilder;
    private BarButtonItem barButtonItem_ElementFilterBuilder;
    private BarButtonItem barButtonItem_ExactFilterBuilder;
    private BarButtonItem barButtonItem_RuntimeConfiguration;
    private ToolTipController toolTipController1;
    private AlertControl alertControl1;
    private BarSubItem barSubItem_SelectMode;
    private BarButtonItem barButtonItem_RebuildDom;
    private BarButtonItem barButtonItem_CrawlCurrentBrowserPage;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem_DesignerConfig;
    private BarStaticItem barStaticItem_ConfigUrl;

    /// <summary>
    /// The components container holds the timer, dock manager, bar controller, tooltip and alert
    /// controls. The ribbon and status bar are child controls, which base.Dispose handles.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every ribbon item, page, group and the status bar, and wires their handlers between
    /// BeginInit and EndInit. The timer is enabled here with a 1000 ms interval. Several items are
    /// created with Visibility Never, including the recent-files submenu and the Highlight check
    /// box, so they stay hidden although their handlers are wired.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      var resources = new ComponentResourceManager(typeof(MainForm));
      barAndDockingController1 = new BarAndDockingController(components);
      timer1 = new System.Windows.Forms.Timer(components);
      folderBrowserDialog1 = new FolderBrowserDialog();
      dockManager1 = new DockManager(components);
      ribbonControl1 = new RibbonControl();
      MenuItem_File_Recent = new BarSubItem();
      MenuItem_File_Open = new BarButtonItem();
      barButtonItem2 = new BarButtonItem();
      MenuItem_File_New = new BarButtonItem();
      label_ModeTop = new BarStaticItem();
      checkBox_Design = new BarCheckItem();
      checkBox_Repeat = new BarCheckItem();
      MenuItem_Macro_Replay = new BarButtonItem();
      barButtonItem6 = new BarButtonItem();
      MenuItem_Macro_Edit = new BarButtonItem();
      MenuItem_Macro_Open = new BarButtonItem();
      MenuItem_Macro_Save = new BarButtonItem();
      MenuItem_Test_PageParse = new BarButtonItem();
      barButtonItem11 = new BarButtonItem();
      barButtonItem12 = new BarButtonItem();
      MenuItem_File_Save = new BarButtonItem();
      MenuItem_File_ViewConfig = new BarButtonItem();
      MenuItem_File_Settings = new BarButtonItem();
      checkBox_Mouse = new BarCheckItem();
      MenuItem_Site_Add = new BarButtonItem();
      MenuItem_Field_AddSingle = new BarButtonItem();
      MenuItem_Field_AddMultiple = new BarButtonItem();
      MenuItem_Field_AddLabeled = new BarButtonItem();
      checkBox_Highlight = new BarCheckItem();
      MenuItem_Crawler_StartAll = new BarButtonItem();
      MenuItem_Crawl_Stop = new BarButtonItem();
      MenuItem_Crawl_Pause = new BarButtonItem();
      label_Config = new BarStaticItem();
      label_Mode = new BarStaticItem();
      Label_Status = new BarStaticItem();
      Label_SiteCount = new BarStaticItem();
      Label_FileSize = new BarStaticItem();
      MenuItem_Page_ViewSource = new BarButtonItem();
      MenuItem_Nav_Back = new BarButtonItem();
      MenuItem_Nav_Stop = new BarButtonItem();
      barButtonItem4 = new BarButtonItem();
      MenuItem_Nav_Forward = new BarButtonItem();
      MenuItem_Nav_Reload = new BarButtonItem();
      barButtonItem8 = new BarButtonItem();
      Label_Stat_Crawlers = new BarStaticItem();
      Label_Stat_Pages = new BarStaticItem();
      Label_Stat_Records = new BarStaticItem();
      Label_Stat_Bytes = new BarStaticItem();
      Label_Stat_RuntimeState = new BarStaticItem();
      Label_Stat_Errors = new BarStaticItem();
      MenuItem_Crawl_Local = new BarButtonItem();
      MenuItem_File_SaveAs = new BarButtonItem();
      MenuItem_Macro_Record = new BarCheckItem();
      MenuItem_Test_RegexMaker = new BarButtonItem();
      barSubItem_Windows = new BarSubItem();
      MenuItem_Crawl_Remote = new BarButtonItem();
      barButtonItem_TestWizard = new BarButtonItem();
      barButtonItem_TestZParse = new BarButtonItem();
      checkBox_UseConverterCache = new BarCheckItem();
      barCheckItem_RemoteGUI = new BarCheckItem();
      barButtonItem_CrawlerConfigEditor = new BarButtonItem();
      barCheckItem1 = new BarCheckItem();
      barCheckItem2 = new BarCheckItem();
      barButtonItem_CrawlPage = new BarButtonItem();
      barCheckItem_UseWizard = new BarCheckItem();
      barButtonItem_FilterCreateTest = new BarButtonItem();
      barButtonGroup1 = new BarButtonGroup();
      barButtonItem_SendLog = new BarButtonItem();
      barButtonItem_RemoveHighlights = new BarButtonItem();
      barButtonItem_FilterBuilder = new BarButtonItem();
      barButtonItem_ElementFilterBuilder = new BarButtonItem();
      barButtonItem_ExactFilterBuilder = new BarButtonItem();
      barButtonItem_RuntimeConfiguration = new BarButtonItem();
      barSubItem_SelectMode = new BarSubItem();
      barButtonItem_RebuildDom = new BarButtonItem();
      barButtonItem_CrawlCurrentBrowserPage = new BarButtonItem();
      barButtonItem_DesignerConfig = new BarButtonItem();
      barStaticItem_ConfigUrl = new BarStaticItem();
      ribbonPage_Design = new RibbonPage();
      ribbonPageGroup_File = new RibbonPageGroup();
      ribbonPageGroup_Configuration = new RibbonPageGroup();
      ribbonPageGroup_Navigation = new RibbonPageGroup();
      ribbonPageGroup_Mode = new RibbonPageGroup();
      ribbonPageGroup_Filter = new RibbonPageGroup();
      ribbonPageGroup_Fields = new RibbonPageGroup();
      ribbonPageGroup_Crawling = new RibbonPageGroup();
      ribbonPageGroup_Macro = new RibbonPageGroup();
      ribbonPageGroup_Options = new RibbonPageGroup();
      ribbonPageGroup_View = new RibbonPageGroup();
      ribbonPage_Runtime = new RibbonPage();
      ribbonPageGroup_Crawler = new RibbonPageGroup();
      ribbonPageGroup_Stat = new RibbonPageGroup();
      ribbonPageGroup_Proxy = new RibbonPageGroup();
      ribbonPage_Utils = new RibbonPage();
      ribbonPageGroup_Utils_Test = new RibbonPageGroup();
      ribbonPageGroup_Utils_Tools = new RibbonPageGroup();
      ribbonPageGroup_Debug = new RibbonPageGroup();
      repositoryItemComboBox1 = new RepositoryItemComboBox();
      repositoryItemComboBox2 = new RepositoryItemComboBox();
      ribbonStatusBar1 = new RibbonStatusBar();
      ribbonPageGroup7 = new RibbonPageGroup();
      toolTipController1 = new ToolTipController(components);
      alertControl1 = new AlertControl(components);
      barButtonItem1 = new BarButtonItem();
      ((ISupportInitialize)barAndDockingController1).BeginInit();
      ((ISupportInitialize)dockManager1).BeginInit();
      ((ISupportInitialize)ribbonControl1).BeginInit();
      ((ISupportInitialize)repositoryItemComboBox1).BeginInit();
      ((ISupportInitialize)repositoryItemComboBox2).BeginInit();
      SuspendLayout();
      // barAndDockingController1
      barAndDockingController1.LookAndFeel.SkinName = "Black";
      barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
      barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
      // timer1
      timer1.Enabled = true;
      timer1.Interval = 1000;
      timer1.Tick += Timer1_Tick;
      // dockManager1
      dockManager1.Controller = barAndDockingController1;
      dockManager1.Form = this;
      dockManager1.TopZIndexControls.AddRange(new[]
        {
          "DevExpress.XtraBars.BarDockControl",
          "System.Windows.Forms.StatusBar",
          "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
          "DevExpress.XtraBars.Ribbon.RibbonControl"
        });
      // ribbonControl1
      ribbonControl1.ApplicationButtonText = null;
      ribbonControl1.ApplicationCaption = "BelneVo Web Scraper Designer";
      ribbonControl1.ApplicationIcon = Properties.Resources.saw_blade2;
      ribbonControl1.BackColor = Color.LightGray;
      ribbonControl1.Controller = barAndDockingController1;
      ribbonControl1.Items.AddRange(new BarItem[]
        {
          MenuItem_File_Recent, MenuItem_File_Open, barButtonItem2, MenuItem_File_New, label_ModeTop,
          checkBox_Design, checkBox_Repeat, MenuItem_Macro_Replay, barButtonItem6, MenuItem_Macro_Edit,
          MenuItem_Macro_Open, MenuItem_Macro_Save, MenuItem_Test_PageParse, barButtonItem11, barButtonItem12,
          MenuItem_File_Save, MenuItem_File_ViewConfig, MenuItem_File_Settings, checkBox_Mouse, MenuItem_Site_Add,
          MenuItem_Field_AddSingle, MenuItem_Field_AddMultiple, MenuItem_Field_AddLabeled, checkBox_Highlight,
          MenuItem_Crawler_StartAll, MenuItem_Crawl_Stop, MenuItem_Crawl_Pause, label_Config, label_Mode,
          Label_Status, Label_SiteCount, Label_FileSize, MenuItem_Page_ViewSource, MenuItem_Nav_Back,
          MenuItem_Nav_Stop, barButtonItem4, MenuItem_Nav_Forward, MenuItem_Nav_Reload, barButtonItem8,
          Label_Stat_Crawlers, Label_Stat_Pages, Label_Stat_Records, Label_Stat_Bytes, Label_Stat_RuntimeState,
          Label_Stat_Errors, MenuItem_Crawl_Local, MenuItem_File_SaveAs, MenuItem_Macro_Record,
          MenuItem_Test_RegexMaker, barSubItem_Windows, MenuItem_Crawl_Remote, barButtonItem_TestWizard,
          barButtonItem_TestZParse, checkBox_UseConverterCache, barCheckItem_RemoteGUI,
          barButtonItem_CrawlerConfigEditor, barCheckItem1, barCheckItem2, barButtonItem_CrawlPage,
          barCheckItem_UseWizard, barButtonItem_FilterCreateTest, barButtonGroup1, barButtonItem_SendLog,
          barButtonItem_RemoveHighlights, barButtonItem_FilterBuilder, barButtonItem_ElementFilterBuilder,
          barButtonItem_ExactFilterBuilder, barButtonItem_RuntimeConfiguration, barSubItem_SelectMode,
          barButtonItem_RebuildDom, barButtonItem_CrawlCurrentBrowserPage, barButtonItem_DesignerConfig,
          barStaticItem_ConfigUrl
        });
      ribbonControl1.Location = new Point(0, 0);
      ribbonControl1.Margin = new Padding(3, 4, 3, 4);
      ribbonControl1.MaxItemId = 96;
      ribbonControl1.Name = "ribbonControl1";
      ribbonControl1.PageHeaderItemLinks.Add(barStaticItem_ConfigUrl);
      ribbonControl1.Pages.AddRange(new[] { ribbonPage_Design, ribbonPage_Runtime, ribbonPage_Utils });
      ribbonControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemComboBox1, repositoryItemComboBox2 });
      ribbonControl1.SelectedPage = ribbonPage_Design;
      ribbonControl1.Size = new Size(1498, 156);
      ribbonControl1.StatusBar = ribbonStatusBar1;
      ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Above;
      // MenuItem_File_Recent
      MenuItem_File_Recent.Caption = "Recent files";
      MenuItem_File_Recent.Hint = "List of recent configuration files";
      MenuItem_File_Recent.Id = 0;
      MenuItem_File_Recent.Name = "MenuItem_File_Recent";
      MenuItem_File_Recent.Visibility = BarItemVisibility.Never;
      // MenuItem_File_Open
      MenuItem_File_Open.Caption = "Open...";
      MenuItem_File_Open.Glyph = Properties.Resources.openHS;
      MenuItem_File_Open.Hint = "Open configuration file";
      MenuItem_File_Open.Id = 1;
      MenuItem_File_Open.Name = "MenuItem_File_Open";
      MenuItem_File_Open.ItemClick += MenuItem_File_Open_Click;
      // barButtonItem2
      barButtonItem2.Caption = "Save";
      barButtonItem2.Id = 3;
      barButtonItem2.Name = "barButtonItem2";
      // MenuItem_File_New
      MenuItem_File_New.Caption = "New";
      MenuItem_File_New.Glyph = Properties.Resources.NewDocumentHS;
      MenuItem_File_New.Hint = "Create new configuration";
      MenuItem_File_New.Id = 4;
      MenuItem_File_New.Name = "MenuItem_File_New";
      MenuItem_File_New.ItemClick += MenuItem_File_New_ItemClick;
      // label_ModeTop
      label_ModeTop.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
      label_ModeTop.Appearance.Options.UseFont = true;
      label_ModeTop.Caption = "Design";
      label_ModeTop.Hint = "Click to exit from current mode";
      label_ModeTop.Id = 5;
      label_ModeTop.Name = "label_ModeTop";
      label_ModeTop.TextAlignment = StringAlignment.Near;
      label_ModeTop.ItemClick += Label_ModeTop_ItemClick;
      // checkBox_Design
      checkBox_Design.Caption = "Design";
      checkBox_Design.Glyph = Properties.Resources.RulerHS;
      checkBox_Design.Id = 6;
      checkBox_Design.Hint = "Switch between Design and Browse mode";
      checkBox_Design.Name = "checkBox_Design";
      checkBox_Design.CheckedChanged += CheckBox_Design_CheckedChanged;
      // checkBox_Repeat
      checkBox_Repeat.Caption = "Repeat";
      checkBox_Repeat.Glyph = Properties.Resources.RepeatHS;
      checkBox_Repeat.Id = 7;
      checkBox_Repeat.Hint = "Repeat selected mode while checked";
      checkBox_Repeat.Name = "checkBox_Repeat";
      checkBox_Repeat.CheckedChanged += CheckBox_Repeat_CheckedChanged;
      // MenuItem_Macro_Replay
      MenuItem_Macro_Replay.Caption = "Replay";
      MenuItem_Macro_Replay.Glyph = Properties.Resources.PlayHS;
      MenuItem_Macro_Replay.Id = 9;
      MenuItem_Macro_Replay.Hint = "Replay recorded macro";
      MenuItem_Macro_Replay.Name = "MenuItem_Macro_Replay";
      MenuItem_Macro_Replay.ItemClick += MenuItem_Macro_Replay_ItemClick;
      // barButtonItem6
      barButtonItem6.Caption = "barButtonItem6";
      barButtonItem6.Id = 11;
      barButtonItem6.Name = "barButtonItem6";
      // MenuItem_Macro_Edit
      MenuItem_Macro_Edit.Caption = "Edit";
      MenuItem_Macro_Edit.Glyph = Properties.Resources.EditTableHS;
      MenuItem_Macro_Edit.Id = 13;
      MenuItem_Macro_Edit.Hint = "Edit macro of selected node";
      MenuItem_Macro_Edit.Name = "MenuItem_Macro_Edit";
      MenuItem_Macro_Edit.ItemClick += MenuItem_Macro_Edit_ItemClick;
      // MenuItem_Macro_Open
      MenuItem_Macro_Open.Caption = "Open";
      MenuItem_Macro_Open.Glyph = Properties.Resources.openHS1;
      MenuItem_Macro_Open.Id = 14;
      MenuItem_Macro_Open.Hint = "Open macro file";
      MenuItem_Macro_Open.Name = "MenuItem_Macro_Open";
      MenuItem_Macro_Open.ItemClick += MenuItem_Macro_Open_ItemClick;
      // MenuItem_Macro_Save
      MenuItem_Macro_Save.Caption = "Save";
      MenuItem_Macro_Save.Glyph = Properties.Resources.saveHS;
      MenuItem_Macro_Save.Id = 15;
      MenuItem_Macro_Save.Hint = "Save macro to file";
      MenuItem_Macro_Save.Name = "MenuItem_Macro_Save";
      MenuItem_Macro_Save.ItemClick += MenuItem_Macro_Save_ItemClick;
      // MenuItem_Test_PageParse
      MenuItem_Test_PageParse.Caption = "Parse page";
      MenuItem_Test_PageParse.Glyph = Properties.Resources.XMLFileHS;
      MenuItem_Test_PageParse.Id = 16;
      MenuItem_Test_PageParse.Name = "MenuItem_Test_PageParse";
      // barButtonItem11
      barButtonItem11.Caption = "barButtonItem11";
      barButtonItem11.Id = 17;
      barButtonItem11.Name = "barButtonItem11";
      // barButtonItem12
      barButtonItem12.Caption = "barButtonItem12";
      barButtonItem12.Id = 18;
      barButtonItem12.Name = "barButtonItem12";
      // MenuItem_File_Save
      MenuItem_File_Save.Caption = "Save";
      MenuItem_File_Save.Glyph = Properties.Resources.saveHS;
      MenuItem_File_Save.Id = 19;
      MenuItem_File_Save.Hint = "Save configuration file";
      MenuItem_File_Save.Name = "MenuItem_File_Save";
      MenuItem_File_Save.ItemClick += MenuItem_File_Save_ItemClick;
      // MenuItem_File_ViewConfig
      MenuItem_File_ViewConfig.Caption = "View configuration file";
      MenuItem_File_ViewConfig.Glyph = Properties.Resources.HtmlBalanceBracesHS;
      MenuItem_File_ViewConfig.Id = 20;
      MenuItem_File_ViewConfig.Hint = "View configuration file";
      MenuItem_File_ViewConfig.Name = "MenuItem_File_ViewConfig";
      MenuItem_File_ViewConfig.ItemClick += MenuItem_File_ViewConfig_ItemClick;
      // MenuItem_File_Settings
      MenuItem_File_Settings.Caption = "Settings";
      MenuItem_File_Settings.Glyph = Properties.Resources.InsertTabControlHS;
      MenuItem_File_Settings.Id = 21;
      MenuItem_File_Settings.Hint = "Settings";
      MenuItem_File_Settings.Name = "MenuItem_File_Settings";
      MenuItem_File_Settings.Visibility = BarItemVisibility.Never;
      MenuItem_File_Settings.ItemClick += MenuItem_File_Settings_Click;
      // checkBox_Mouse
      checkBox_Mouse.Caption = "Mouse";
      checkBox_Mouse.Glyph = Properties.Resources.PointerHS;
      checkBox_Mouse.Id = 24;
      checkBox_Mouse.Hint = "Record mouse events for macro";
      checkBox_Mouse.Name = "checkBox_Mouse";
      checkBox_Mouse.CheckedChanged += CheckBox_Mouse_CheckedChanged;
      // MenuItem_Site_Add
      MenuItem_Site_Add.Caption = "Add site";
      MenuItem_Site_Add.Enabled = false;
      MenuItem_Site_Add.Glyph = Properties.Resources.AddTableHS;
      MenuItem_Site_Add.Id = 25;
      MenuItem_Site_Add.Hint = "Add current site to configuration";
      MenuItem_Site_Add.Name = "MenuItem_Site_Add";
      MenuItem_Site_Add.ItemClick += MenuItem_Site_Add_ItemClick;
      // MenuItem_Field_AddSingle
      MenuItem_Field_AddSingle.Caption = "Add single";
      MenuItem_Field_AddSingle.Id = 26;
      MenuItem_Field_AddSingle.Glyph = Properties.Resources.SingleField;
      MenuItem_Field_AddSingle.Hint = "Add single field";
      MenuItem_Field_AddSingle.Name = "MenuItem_Field_AddSingle";
      MenuItem_Field_AddSingle.ItemClick += MenuItem_Field_AddSingle_ItemClick;
      // MenuItem_Field_AddMultiple
      MenuItem_Field_AddMultiple.Caption = "Add multiple";
      MenuItem_Field_AddMultiple.Id = 27;
      MenuItem_Field_AddMultiple.Glyph = Properties.Resources.MultipleField;
      MenuItem_Field_AddMultiple.Hint = "Add multiple field";
      MenuItem_Field_AddMultiple.Name = "MenuItem_Field_AddMultiple";
      MenuItem_Field_AddMultiple.ItemClick += MenuItem_Field_AddMultiple_ItemClick;
      // MenuItem_Field_AddLabeled
      MenuItem_Field_AddLabeled.Caption = "Add labeled";
      MenuItem_Field_AddLabeled.Id = 28;
      MenuItem_Field_AddLabeled.Glyph = Properties.Resources.LabeledField;
      MenuItem_Field_AddLabeled.Hint = "Add labeled field";
      MenuItem_Field_AddLabeled.Name = "MenuItem_Field_AddLabeled";
      MenuItem_Field_AddLabeled.ItemClick += MenuItem_Field_AddLabeled_ItemClick;
      // checkBox_Highlight
      checkBox_Highlight.Caption = "Highlight";
      checkBox_Highlight.Glyph = Properties.Resources.HighlightHS;
      checkBox_Highlight.Id = 30;
      checkBox_Highlight.Name = "checkBox_Highlight";
      checkBox_Highlight.Visibility = BarItemVisibility.Never;
      checkBox_Highlight.CheckedChanged += CheckBox_Highlight_CheckedChanged;
      // MenuItem_Crawler_StartAll
      MenuItem_Crawler_StartAll.Caption = "Start all";
      MenuItem_Crawler_StartAll.Glyph = Properties.Resources.DoubleRightArrowHS;
      MenuItem_Crawler_StartAll.Id = 31;
      MenuItem_Crawler_StartAll.Name = "MenuItem_Crawler_StartAll";
      MenuItem_Crawler_StartAll.ItemClick += MenuItem_Crawler_StartAll_ItemClick;
      // MenuItem_Crawl_Stop
      MenuItem_Crawl_Stop.Caption = "Stop";
      MenuItem_Crawl_Stop.Glyph = Properties.Resources.StopHS;
      MenuItem_Crawl_Stop.Id = 32;
      MenuItem_Crawl_Stop.Name = "MenuItem_Crawl_Stop";
      MenuItem_Crawl_Stop.ItemClick += MenuItem_Crawl_Stop_ItemClick;
      // MenuItem_Crawl_Pause
      MenuItem_Crawl_Pause.Caption = "Pause";
      MenuItem_Crawl_Pause.Glyph = Properties.Resources.PauseHS;
      MenuItem_Crawl_Pause.Id = 33;
      MenuItem_Crawl_Pause.Name = "MenuItem_Crawl_Pause";
      MenuItem_Crawl_Pause.ItemClick += MenuItem_Crawl_Pause_ItemClick;
      // label_Config
      label_Config.Caption = "Config.xml";
      label_Config.Id = 35;
      label_Config.Name = "label_Config";
      label_Config.TextAlignment = StringAlignment.Near;
      // label_Mode
      label_Mode.Alignment = BarItemLinkAlignment.Right;
      label_Mode.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
      label_Mode.Appearance.Options.UseFont = true;
      label_Mode.Caption = "Design";
      label_Mode.Hint = "Click to exit from current mode";
      label_Mode.Id = 37;
      label_Mode.Name = "label_Mode";
      label_Mode.TextAlignment = StringAlignment.Near;
      label_Mode.ItemClick += Label_Mode_ItemClick;
      // Label_Status
      Label_Status.Caption = "...";
      Label_Status.Id = 38;
      Label_Status.Name = "Label_Status";
      Label_Status.TextAlignment = StringAlignment.Near;
      // Label_SiteCount
      Label_SiteCount.Caption = "0 sites";
      Label_SiteCount.Id = 39;
      Label_SiteCount.Name = "Label_SiteCount";
      Label_SiteCount.TextAlignment = StringAlignment.Near;
      // Label_FileSize
      Label_FileSize.Caption = "0 bytes";
      Label_FileSize.Id = 40;
      Label_FileSize.Name = "Label_FileSize";
      Label_FileSize.TextAlignment = StringAlignment.Near;
      // MenuItem_Page_ViewSource
      MenuItem_Page_ViewSource.Caption = "View page source";
      MenuItem_Page_ViewSource.Glyph = Properties.Resources.ActualSizeHS;
      MenuItem_Page_ViewSource.Id = 41;
      MenuItem_Page_ViewSource.Hint = "View HTML source of web page";
      MenuItem_Page_ViewSource.Name = "MenuItem_Page_ViewSource";
      MenuItem_Page_ViewSource.ItemClick += MenuItem_Page_ViewSource_ItemClick;
      // MenuItem_Nav_Back
      MenuItem_Nav_Back.Caption = "Back";
      MenuItem_Nav_Back.Glyph = Properties.Resources.NavBack;
      MenuItem_Nav_Back.Id = 42;
      MenuItem_Nav_Back.Hint = "Load previous web page";
      MenuItem_Nav_Back.Name = "MenuItem_Nav_Back";
      MenuItem_Nav_Back.ItemClick += MenuItem_Nav_Back_ItemClick;
      // MenuItem_Nav_Stop
      MenuItem_Nav_Stop.Caption = "Stop";
      MenuItem_Nav_Stop.Glyph = Properties.Resources.StopHS;
      MenuItem_Nav_Stop.Id = 43;
      MenuItem_Nav_Stop.Hint = "Stop loading web page";
      MenuItem_Nav_Stop.Name = "MenuItem_Nav_Stop";
      MenuItem_Nav_Stop.ItemClick += MenuItem_Nav_Stop_ItemClick;
      // barButtonItem4
      barButtonItem4.Caption = " ";
      barButtonItem4.Id = 44;
      barButtonItem4.Name = "barButtonItem4";
      // MenuItem_Nav_Forward
      MenuItem_Nav_Forward.Caption = "Forward";
      MenuItem_Nav_Forward.Glyph = Properties.Resources.NavForward;
      MenuItem_Nav_Forward.Id = 45;
      MenuItem_Nav_Forward.Hint = "Load next web page";
      MenuItem_Nav_Forward.Name = "MenuItem_Nav_Forward";
      MenuItem_Nav_Forward.ItemClick += MenuItem_Nav_Forward_ItemClick;
      // MenuItem_Nav_Reload
      MenuItem_Nav_Reload.Caption = "Reload";
      MenuItem_Nav_Reload.Glyph = Properties.Resources.RefreshDocViewHS;
      MenuItem_Nav_Reload.Id = 46;
      MenuItem_Nav_Reload.Hint = "Reload current web page";
      MenuItem_Nav_Reload.Name = "MenuItem_Nav_Reload";
      MenuItem_Nav_Reload.ItemClick += MenuItem_Nav_Reload_ItemClick;
      // barButtonItem8
      barButtonItem8.Caption = " ";
      barButtonItem8.Id = 47;
      barButtonItem8.Name = "barButtonItem8";
      // Label_Stat_Crawlers
      Label_Stat_Crawlers.Caption = "0 crawlers";
      Label_Stat_Crawlers.Id = 48;
      Label_Stat_Crawlers.Name = "Label_Stat_Crawlers";
      Label_Stat_Crawlers.TextAlignment = StringAlignment.Near;
      // Label_Stat_Pages
      Label_Stat_Pages.Caption = "0 pages";
      Label_Stat_Pages.Id = 49;
      Label_Stat_Pages.Name = "Label_Stat_Pages";
      Label_Stat_Pages.TextAlignment = StringAlignment.Near;
      // Label_Stat_Records
      Label_Stat_Records.Caption = "0 records";
      Label_Stat_Records.Id = 50;
      Label_Stat_Records.Name = "Label_Stat_Records";
      Label_Stat_Records.TextAlignment = StringAlignment.Near;
      // Label_Stat_Bytes
      Label_Stat_Bytes.Caption = "0 bytes";
      Label_Stat_Bytes.Id = 51;
      Label_Stat_Bytes.Name = "Label_Stat_Bytes";
      Label_Stat_Bytes.TextAlignment = StringAlignment.Near;
      // Label_Stat_RuntimeState
      Label_Stat_RuntimeState.Caption = "Stopped";
      Label_Stat_RuntimeState.Id = 52;
      Label_Stat_RuntimeState.Name = "Label_Stat_RuntimeState";
      Label_Stat_RuntimeState.TextAlignment = StringAlignment.Near;
      // Label_Stat_Errors
      Label_Stat_Errors.Caption = "0 errors";
      Label_Stat_Errors.Id = 53;
      Label_Stat_Errors.Name = "Label_Stat_Errors";
      Label_Stat_Errors.TextAlignment = StringAlignment.Near;
      // MenuItem_Crawl_Local
      MenuItem_Crawl_Local.Caption = "Local crawl";
      MenuItem_Crawl_Local.Hint = "Start crawl in designer process";
      MenuItem_Crawl_Local.Glyph = Properties.Resources.DataContainer_MoveNextHS;
      MenuItem_Crawl_Local.Id = 54;
      MenuItem_Crawl_Local.ItemShortcut = new BarShortcut(Keys.F11);
      MenuItem_Crawl_Local.Name = "MenuItem_Crawl_Local";
      MenuItem_Crawl_Local.ShortcutKeyDisplayString = "F11";
      MenuItem_Crawl_Local.ItemClick += MenuItem_Crawl_Local_ItemClick;
      // MenuItem_File_SaveAs
      MenuItem_File_SaveAs.Caption = "Save as...";
      MenuItem_File_SaveAs.Glyph = Properties.Resources.saveHS;
      MenuItem_File_SaveAs.Id = 55;
      MenuItem_File_SaveAs.Hint = "Save configuration into a new file";
      MenuItem_File_SaveAs.Name = "MenuItem_File_SaveAs";
      MenuItem_File_SaveAs.ItemClick += MenuItem_File_SaveAs_ItemClick;
      // MenuItem_Macro_Record
      MenuItem_Macro_Record.Caption = "Record";
      MenuItem_Macro_Record.Glyph = Properties.Resources.RecordHS;
      MenuItem_Macro_Record.Id = 56;
      MenuItem_Macro_Record.Hint = "Record macro";
      MenuItem_Macro_Record.Name = "MenuItem_Macro_Record";
      MenuItem_Macro_Record.CheckedChanged += MenuItem_Macro_Record_CheckedChanged;
      // MenuItem_Test_RegexMaker
      MenuItem_Test_RegexMaker.Caption = "Regex maker";
      MenuItem_Test_RegexMaker.Glyph = Properties.Resources.HighlightHS;
      MenuItem_Test_RegexMaker.Id = 57;
      MenuItem_Test_RegexMaker.Hint = "Make simple regular expressions";
      MenuItem_Test_RegexMaker.Name = "MenuItem_Test_RegexMaker";
      MenuItem_Test_RegexMaker.ItemClick += MenuItem_Test_RegexMaker_ItemClick;
      // barSubItem_Windows
      barSubItem_Windows.Caption = "Windows";
      barSubItem_Windows.Id = 58;
      barSubItem_Windows.Hint = "List of opened windows";
      barSubItem_Windows.Name = "barSubItem_Windows";
      barSubItem_Windows.Popup += BarSubItem_Windows_Popup;
      // MenuItem_Crawl_Remote
      MenuItem_Crawl_Remote.Caption = "Remote crawl";
      MenuItem_Crawl_Remote.Glyph = Properties.Resources.DataContainer_NewRecordHS;
      MenuItem_Crawl_Remote.Id = 67;
      MenuItem_Crawl_Remote.Hint = "Start crawl in external process";
      MenuItem_Crawl_Remote.ItemShortcut = new BarShortcut(Keys.F12);
      MenuItem_Crawl_Remote.Name = "MenuItem_Crawl_Remote";
      MenuItem_Crawl_Remote.RibbonStyle = RibbonItemStyles.Large;
      MenuItem_Crawl_Remote.ShortcutKeyDisplayString = "F12";
      MenuItem_Crawl_Remote.ItemClick += MenuItem_Crawl_Remote_ItemClick;
      // barButtonItem_TestWizard
      barButtonItem_TestWizard.Caption = "Test Wizard";
      barButtonItem_TestWizard.Glyph = Properties.Resources.XMLFileHS;
      barButtonItem_TestWizard.Id = 68;
      barButtonItem_TestWizard.Name = "barButtonItem_TestWizard";
      barButtonItem_TestWizard.Visibility = BarItemVisibility.Never;
      barButtonItem_TestWizard.ItemClick += BarButtonItem_TestWizard_ItemClick;
      // barButtonItem_TestZParse
      barButtonItem_TestZParse.Caption = "Test FieldParse";
      barButtonItem_TestZParse.Glyph = Properties.Resources.XMLFileHS;
      barButtonItem_TestZParse.Id = 69;
      barButtonItem_TestZParse.Name = "barButtonItem_TestZParse";
      barButtonItem_TestZParse.Visibility = BarItemVisibility.Never;
      barButtonItem_TestZParse.ItemClick += BarButtonItem_TestZParse_ItemClick;
      // checkBox_UseConverterCache
      checkBox_UseConverterCache.Caption = "Use converter cache";
      checkBox_UseConverterCache.Id = 70;
      checkBox_UseConverterCache.Name = "checkBox_UseConverterCache";
      checkBox_UseConverterCache.Visibility = BarItemVisibility.Never;
      checkBox_UseConverterCache.CheckedChanged += CheckBox_UseConverterCache_CheckedChanged;
      // barCheckItem_RemoteGUI
      barCheckItem_RemoteGUI.Caption = "Remote GUI";
      barCheckItem_RemoteGUI.Id = 72;
      barCheckItem_RemoteGUI.Name = "barCheckItem_RemoteGUI";
      barCheckItem_RemoteGUI.Visibility = BarItemVisibility.Never;
      barCheckItem_RemoteGUI.CheckedChanged += BarCheckItem_RemoteGui_CheckedChanged;
      // barButtonItem_CrawlerConfigEditor
      barButtonItem_CrawlerConfigEditor.Caption = "Crawler settings";
      barButtonItem_CrawlerConfigEditor.Glyph = Properties.Resources.XMLFileHS1;
      barButtonItem_CrawlerConfigEditor.Id = 74;
      barButtonItem_CrawlerConfigEditor.Hint = "Configure crawler settings";
      barButtonItem_CrawlerConfigEditor.Name = "barButtonItem_CrawlerConfigEditor";
      barButtonItem_CrawlerConfigEditor.ItemClick += BarButtonItem_CrawlerConfigEditor_ItemClick;
      // barCheckItem1
      barCheckItem1.Caption = "barCheckItem1";
      barCheckItem1.Id = 76;
      barCheckItem1.Name = "barCheckItem1";
      // barCheckItem2
      barCheckItem2.Caption = "barCheckItem2";
      barCheckItem2.Id = 77;
      barCheckItem2.Name = "barCheckItem2";
      // barButtonItem_CrawlPage
      barButtonItem_CrawlPage.Caption = "Crawl selected page node";
      barButtonItem_CrawlPage.Id = 78;
      barButtonItem_CrawlPage.Hint = "Start crawl of selected page node";
      barButtonItem_CrawlPage.Name = "barButtonItem_CrawlPage";
      barButtonItem_CrawlPage.ItemClick += BarButtonItem_CrawlPage_ItemClick;
      // barCheckItem_UseWizard
      barCheckItem_UseWizard.Caption = "Wizard";
      barCheckItem_UseWizard.Checked = true;
      barCheckItem_UseWizard.Glyph = Properties.Resources.List_BulletsHS;
      barCheckItem_UseWizard.Id = 79;
      barCheckItem_UseWizard.Hint = "Show wizards to help";
      barCheckItem_UseWizard.Name = "barCheckItem_UseWizard";
      barCheckItem_UseWizard.CheckedChanged += BarCheckItem_UseWizard_CheckedChanged;
      // barButtonItem_FilterCreateTest
      barButtonItem_FilterCreateTest.Caption = "Filter.Create test";
      barButtonItem_FilterCreateTest.Id = 80;
      barButtonItem_FilterCreateTest.Name = "barButtonItem_FilterCreateTest";
      barButtonItem_FilterCreateTest.ItemClick += BarButtonItem_FilterCreateTest_ItemClick;
      // barButtonGroup1
      barButtonGroup1.Caption = "barButtonGroup1";
      barButtonGroup1.Id = 81;
      barButtonGroup1.Name = "barButtonGroup1";
      // barButtonItem_SendLog
      barButtonItem_SendLog.Caption = "Send log file";
      barButtonItem_SendLog.Glyph = Properties.Resources.WarningHS;
      barButtonItem_SendLog.Id = 82;
      barButtonItem_SendLog.Hint = "Send application log file to developers";
      barButtonItem_SendLog.Name = "barButtonItem_SendLog";
      barButtonItem_SendLog.ItemClick += BarButtonItem_SendLog_ItemClick;
      // barButtonItem_RemoveHighlights
      barButtonItem_RemoveHighlights.Caption = "Remove highlights";
      barButtonItem_RemoveHighlights.Glyph = Properties.Resources.HighlightHS;
      barButtonItem_RemoveHighlights.Id = 83;
      barButtonItem_RemoveHighlights.Hint = "Hide all HTML element highlights";
      barButtonItem_RemoveHighlights.Name = "barButtonItem_RemoveHighlights";
      barButtonItem_RemoveHighlights.ItemClick += BarButtonItem_RemoveHighlights_ItemClick;
      // barButtonItem_FilterBuilder
      barButtonItem_FilterBuilder.Caption = "Multiple elements by samples";
      barButtonItem_FilterBuilder.Hint = "Build filters for multiple element by samples";
      barButtonItem_FilterBuilder.Glyph = Properties.Resources.FilterBuilderMode;
      barButtonItem_FilterBuilder.Id = 84;
      barButtonItem_FilterBuilder.Name = "barButtonItem_FilterBuilder";
      barButtonItem_FilterBuilder.RibbonStyle = RibbonItemStyles.Large;
      barButtonItem_FilterBuilder.ItemClick += BarButtonItem_FilterBuilder_ItemClick;
      // barButtonItem_ElementFilterBuilder
      barButtonItem_ElementFilterBuilder.Caption = "Single element";
      barButtonItem_ElementFilterBuilder.Hint = "Build filters for single element";
      barButtonItem_ElementFilterBuilder.Glyph = Properties.Resources.FilterBuilderMode;
      barButtonItem_ElementFilterBuilder.Id = 94;
      barButtonItem_ElementFilterBuilder.Name = "barButtonItem_ElementFilterBuilder";
      barButtonItem_ElementFilterBuilder.RibbonStyle = RibbonItemStyles.Large;
      barButtonItem_ElementFilterBuilder.ItemClick += BarButtonItem_ElementFilterBuilder_ItemClick;
      // barButtonItem_ExactFilterBuilder
      barButtonItem_ExactFilterBuilder.Caption = "Exact elements";
      barButtonItem_ExactFilterBuilder.Hint = "Build filters only for selected elements";
      barButtonItem_ExactFilterBuilder.Glyph = Properties.Resources.FilterBuilderMode;
      barButtonItem_ExactFilterBuilder.Id = 95;
      barButtonItem_ExactFilterBuilder.Name = "barButtonItem_ElementFilterBuilder";
      barButtonItem_ExactFilterBuilder.RibbonStyle = RibbonItemStyles.Large;
      barButtonItem_ExactFilterBuilder.ItemClick += BarButtonItem_ExactFilterBuilder_ItemClick;
      // barButtonItem_RuntimeConfiguration
      barButtonItem_RuntimeConfiguration.Caption = "Runtime settings";
      barButtonItem_RuntimeConfiguration.Glyph = Properties.Resources.XMLFileHS;
      barButtonItem_RuntimeConfiguration.Id = 86;
      barButtonItem_RuntimeConfiguration.Hint = "Configure runtime settings";
      barButtonItem_RuntimeConfiguration.Name = "barButtonItem_RuntimeConfiguration";
      barButtonItem_RuntimeConfiguration.ItemClick += BarButtonItem_RuntimeConfiguration_ItemClick;
      // barSubItem_SelectMode
      barSubItem_SelectMode.Caption = "Mode";
      barSubItem_SelectMode.Glyph = Properties.Resources.PointerHS;
      barSubItem_SelectMode.Id = 88;
      barSubItem_SelectMode.Hint = "Select mode";
      barSubItem_SelectMode.Name = "barSubItem_SelectMode";
      // barButtonItem_RebuildDom
      barButtonItem_RebuildDom.Caption = "Rebuild DOM cache";
      barButtonItem_RebuildDom.Glyph = Properties.Resources.RepeatHS;
      barButtonItem_RebuildDom.Id = 90;
      barButtonItem_RebuildDom.Name = "barButtonItem_RebuildDom";
      barButtonItem_RebuildDom.ItemClick += barButtonItem_RebuildDom_ItemClick;
      // barButtonItem_CrawlCurrentBrowserPage
      barButtonItem_CrawlCurrentBrowserPage.Caption = "Crawl current web page";
      barButtonItem_CrawlCurrentBrowserPage.Id = 91;
      barButtonItem_CrawlCurrentBrowserPage.Hint = "Crawl current web page";
      barButtonItem_CrawlCurrentBrowserPage.Name = "barButtonItem_CrawlCurrentBrowserPage";
      barButtonItem_CrawlCurrentBrowserPage.ItemClick += barButtonItem_CrawlCurrentBrowserPage_ItemClick;
      // barButtonItem_DesignerConfig
      barButtonItem_DesignerConfig.Caption = "Designer settings";
      barButtonItem_DesignerConfig.Glyph = Properties.Resources.XMLFileHS;
      barButtonItem_DesignerConfig.Id = 92;
      barButtonItem_DesignerConfig.Hint = "Configure designer settings";
      barButtonItem_DesignerConfig.Name = "barButtonItem_DesignerConfig";
      barButtonItem_DesignerConfig.ItemClick += barButtonItem_DesignerConfig_ItemClick;
      // barStaticItem_ConfigUrl
      barStaticItem_ConfigUrl.Id = 93;
      barStaticItem_ConfigUrl.Name = "barStaticItem_ConfigUrl";
      barStaticItem_ConfigUrl.Hint = "URL of configuration loaded";
      barStaticItem_ConfigUrl.TextAlignment = StringAlignment.Near;
      // ribbonPage_Design
      ribbonPage_Design.Groups.AddRange(new[]
        {
          ribbonPageGroup_File, ribbonPageGroup_Configuration, ribbonPageGroup_Navigation, ribbonPageGroup_Mode,
          ribbonPageGroup_Filter, ribbonPageGroup_Fields, ribbonPageGroup_Crawling, ribbonPageGroup_Macro,
          ribbonPageGroup_Options, ribbonPageGroup_View
        });
      ribbonPage_Design.Name = "ribbonPage_Design";
      ribbonPage_Design.Text = "Design";
      // ribbonPageGroup_File
      ribbonPageGroup_File.ItemLinks.Add(MenuItem_File_New);
      ribbonPageGroup_File.ItemLinks.Add(MenuItem_File_Open);
      ribbonPageGroup_File.ItemLinks.Add(MenuItem_File_Recent);
      ribbonPageGroup_File.ItemLinks.Add(MenuItem_File_Save);
      ribbonPageGroup_File.ItemLinks.Add(MenuItem_File_SaveAs);
      ribbonPageGroup_File.Name = "ribbonPageGroup_File";
      ribbonPageGroup_File.Text = "File";
      // ribbonPageGroup_Configuration
      ribbonPageGroup_Configuration.ItemLinks.Add(label_Config);
      ribbonPageGroup_Configuration.ItemLinks.Add(Label_SiteCount);
      ribbonPageGroup_Configuration.ItemLinks.Add(Label_FileSize);
      ribbonPageGroup_Configuration.Name = "ribbonPageGroup_Configuration";
      ribbonPageGroup_Configuration.Text = "Configuration";
      ribbonPageGroup_Configuration.Visible = false;
      // ribbonPageGroup_Navigation
      ribbonPageGroup_Navigation.ItemLinks.Add(MenuItem_Nav_Back);
      ribbonPageGroup_Navigation.ItemLinks.Add(MenuItem_Nav_Stop);
      ribbonPageGroup_Navigation.ItemLinks.Add(barButtonItem4);
      ribbonPageGroup_Navigation.ItemLinks.Add(MenuItem_Nav_Forward);
      ribbonPageGroup_Navigation.ItemLinks.Add(MenuItem_Nav_Reload);
      ribbonPageGroup_Navigation.ItemLinks.Add(barButtonItem8);
      ribbonPageGroup_Navigation.Name = "ribbonPageGroup_Navigation";
      ribbonPageGroup_Navigation.Text = "Navigation";
      // ribbonPageGroup_Mode
      ribbonPageGroup_Mode.ItemLinks.Add(label_ModeTop);
      ribbonPageGroup_Mode.ItemLinks.Add(checkBox_Design);
      ribbonPageGroup_Mode.ItemLinks.Add(checkBox_Repeat);
      ribbonPageGroup_Mode.ItemLinks.Add(checkBox_Highlight);
      ribbonPageGroup_Mode.ItemLinks.Add(barSubItem_SelectMode);
      ribbonPageGroup_Mode.ItemLinks.Add(barCheckItem_UseWizard);
      ribbonPageGroup_Mode.Name = "ribbonPageGroup_Mode";
      ribbonPageGroup_Mode.Text = "Mode";
      // ribbonPageGroup_Filter
      ribbonPageGroup_Filter.ItemLinks.Add(barButtonItem_FilterBuilder);
      ribbonPageGroup_Filter.ItemLinks.Add(barButtonItem_ElementFilterBuilder);
      ribbonPageGroup_Filter.ItemLinks.Add(barButtonItem_ExactFilterBuilder);
      ribbonPageGroup_Filter.Name = "ribbonPageGroup_Filter";
      ribbonPageGroup_Filter.Text = "Filter";
      // ribbonPageGroup_Fields
      ribbonPageGroup_Fields.ItemLinks.Add(MenuItem_Field_AddSingle);
      ribbonPageGroup_Fields.ItemLinks.Add(MenuItem_Field_AddMultiple);
      ribbonPageGroup_Fields.ItemLinks.Add(MenuItem_Field_AddLabeled);
      ribbonPageGroup_Fields.Name = "ribbonPageGroup_Fields";
      ribbonPageGroup_Fields.Text = "Fields";
      // ribbonPageGroup_Crawling
      ribbonPageGroup_Crawling.ItemLinks.Add(MenuItem_Crawl_Remote, "F12");
      ribbonPageGroup_Crawling.ItemLinks.Add(MenuItem_Crawl_Local);
      ribbonPageGroup_Crawling.ItemLinks.Add(barButtonItem_CrawlPage);
      ribbonPageGroup_Crawling.ItemLinks.Add(barButtonItem_CrawlCurrentBrowserPage);
      ribbonPageGroup_Crawling.ItemLinks.Add(barCheckItem_RemoteGUI);
      ribbonPageGroup_Crawling.Name = "ribbonPageGroup_Crawling";
      ribbonPageGroup_Crawling.Text = "Crawling";
      // ribbonPageGroup_Macro
      ribbonPageGroup_Macro.ItemLinks.Add(MenuItem_Macro_Record);
      ribbonPageGroup_Macro.ItemLinks.Add(checkBox_Mouse);
      ribbonPageGroup_Macro.ItemLinks.Add(MenuItem_Macro_Replay);
      ribbonPageGroup_Macro.ItemLinks.Add(MenuItem_Macro_Edit);
      ribbonPageGroup_Macro.ItemLinks.Add(MenuItem_Macro_Open);
      ribbonPageGroup_Macro.ItemLinks.Add(MenuItem_Macro_Save);
      ribbonPageGroup_Macro.Name = "ribbonPageGroup_Macro";
      ribbonPageGroup_Macro.Text = "Macro";
      // ribbonPageGroup_Options
      ribbonPageGroup_Options.ItemLinks.Add(barButtonItem_RuntimeConfiguration);
      ribbonPageGroup_Options.ItemLinks.Add(barButtonItem_CrawlerConfigEditor);
      ribbonPageGroup_Options.ItemLinks.Add(barButtonItem_DesignerConfig);
      ribbonPageGroup_Options.ItemLinks.Add(MenuItem_File_Settings);
      ribbonPageGroup_Options.ItemLinks.Add(checkBox_UseConverterCache);
      ribbonPageGroup_Options.Name = "ribbonPageGroup_Options";
      ribbonPageGroup_Options.Text = "Options";
      // ribbonPageGroup_View
      ribbonPageGroup_View.ItemLinks.Add(barSubItem_Windows);
      ribbonPageGroup_View.ItemLinks.Add(barButtonItem_RemoveHighlights);
      ribbonPageGroup_View.Name = "ribbonPageGroup_View";
      ribbonPageGroup_View.Text = "View";
      // ribbonPage_Runtime
      ribbonPage_Runtime.Groups.AddRange(new[] { ribbonPageGroup_Crawler, ribbonPageGroup_Stat, ribbonPageGroup_Proxy });
      ribbonPage_Runtime.Name = "ribbonPage_Runtime";
      ribbonPage_Runtime.Text = "Runtime";
      // ribbonPageGroup_Crawler
      ribbonPageGroup_Crawler.ItemLinks.Add(MenuItem_Crawler_StartAll);
      ribbonPageGroup_Crawler.ItemLinks.Add(MenuItem_Crawl_Stop);
      ribbonPageGroup_Crawler.ItemLinks.Add(MenuItem_Crawl_Pause);
      ribbonPageGroup_Crawler.Name = "ribbonPageGroup_Crawler";
      ribbonPageGroup_Crawler.Text = "Crawler";
      // ribbonPageGroup_Stat
      ribbonPageGroup_Stat.ItemLinks.Add(Label_Stat_Crawlers);
      ribbonPageGroup_Stat.ItemLinks.Add(Label_Stat_Pages);
      ribbonPageGroup_Stat.ItemLinks.Add(Label_Stat_Records);
      ribbonPageGroup_Stat.ItemLinks.Add(Label_Stat_RuntimeState);
      ribbonPageGroup_Stat.ItemLinks.Add(Label_Stat_Bytes);
      ribbonPageGroup_Stat.ItemLinks.Add(Label_Stat_Errors);
      ribbonPageGroup_Stat.Name = "ribbonPageGroup_Stat";
      ribbonPageGroup_Stat.Text = "Statistics";
      ribbonPageGroup_Stat.Visible = false;
      // ribbonPageGroup_Proxy
      ribbonPageGroup_Proxy.Name = "ribbonPageGroup_Proxy";
      ribbonPageGroup_Proxy.Text = "Proxy";
      ribbonPageGroup_Proxy.Visible = false;
      // ribbonPage_Utils
      ribbonPage_Utils.Groups.AddRange(new[] { ribbonPageGroup_Utils_Test, ribbonPageGroup_Utils_Tools, ribbonPageGroup_Debug });
      ribbonPage_Utils.Name = "ribbonPage_Utils";
      ribbonPage_Utils.Text = "Utils";
      // ribbonPageGroup_Utils_Test
      ribbonPageGroup_Utils_Test.ItemLinks.Add(barButtonItem_FilterCreateTest);
      ribbonPageGroup_Utils_Test.ItemLinks.Add(barButtonItem_TestWizard);
      ribbonPageGroup_Utils_Test.ItemLinks.Add(barButtonItem_TestZParse);
      ribbonPageGroup_Utils_Test.Name = "ribbonPageGroup_Utils_Test";
      ribbonPageGroup_Utils_Test.Text = "Test";
      // ribbonPageGroup_Utils_Tools
      ribbonPageGroup_Utils_Tools.ItemLinks.Add(MenuItem_Test_RegexMaker);
      ribbonPageGroup_Utils_Tools.ItemLinks.Add(MenuItem_File_ViewConfig);
      ribbonPageGroup_Utils_Tools.ItemLinks.Add(MenuItem_Page_ViewSource);
      ribbonPageGroup_Utils_Tools.ItemLinks.Add(barButtonItem_RebuildDom);
      ribbonPageGroup_Utils_Tools.Name = "ribbonPageGroup_Utils_Tools";
      ribbonPageGroup_Utils_Tools.Text = "Tools";
      // ribbonPageGroup_Debug
      ribbonPageGroup_Debug.AllowTextClipping = false;
      ribbonPageGroup_Debug.ItemLinks.Add(barButtonItem_SendLog);
      ribbonPageGroup_Debug.Name = "ribbonPageGroup_Debug";
      ribbonPageGroup_Debug.Text = "Error reporting";
      // repositoryItemComboBox1
      repositoryItemComboBox1.AutoHeight = false;
      repositoryItemComboBox1.Buttons.AddRange(new[]
        {
          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
      repositoryItemComboBox1.Name = "repositoryItemComboBox1";
      // repositoryItemComboBox2
      repositoryItemComboBox2.AutoHeight = false;
      repositoryItemComboBox2.Buttons.AddRange(new[]
        {
          new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
      repositoryItemComboBox2.Name = "repositoryItemComboBox2";
      // ribbonStatusBar1
      ribbonStatusBar1.ItemLinks.Add(Label_Status);
      ribbonStatusBar1.ItemLinks.Add(label_Mode);
      ribbonStatusBar1.Location = new Point(0, 771);
      ribbonStatusBar1.Margin = new Padding(3, 4, 3, 4);
      ribbonStatusBar1.Name = "ribbonStatusBar1";
      ribbonStatusBar1.Ribbon = ribbonControl1;
      ribbonStatusBar1.Size = new Size(1498, 25);
      // ribbonPageGroup7
      ribbonPageGroup7.ItemLinks.Add(MenuItem_Test_PageParse);
      ribbonPageGroup7.ItemLinks.Add(barButtonItem11);
      ribbonPageGroup7.ItemLinks.Add(barButtonItem12);
      ribbonPageGroup7.Name = "ribbonPageGroup7";
      ribbonPageGroup7.Text = "Test";
      // alertControl1
      alertControl1.AutoHeight = true;
      // barButtonItem1
      barButtonItem1.Caption = "Crawler settings";
      barButtonItem1.Glyph = Properties.Resources.XMLFileHS1;
      barButtonItem1.Id = 74;
      barButtonItem1.Name = "barButtonItem1";
      // MainForm
      AllowFormGlass = DefaultBoolean.True;
      AutoScaleDimensions = new SizeF(7F, 16F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(1498, 796);
      Controls.Add(ribbonStatusBar1);
      Controls.Add(ribbonControl1);
      Icon = (Icon)resources.GetObject("$this.Icon");
      KeyPreview = true;
      Margin = new Padding(3, 4, 3, 4);
      Name = "MainForm";
      Ribbon = ribbonControl1;
      StartPosition = FormStartPosition.CenterScreen;
      StatusBar = ribbonStatusBar1;
      Text = "BelneVo Web Scraper Designer";
      WindowState = FormWindowState.Maximized;
      FormClosing += MainForm_FormClosing;
      Load += MainForm_Load;
      KeyDown += MainForm_KeyDown;
      PreviewKeyDown += MainForm_PreviewKeyDown;
      ((ISupportInitialize)barAndDockingController1).EndInit();
      ((ISupportInitialize)dockManager1).EndInit();
      ((ISupportInitialize)ribbonControl1).EndInit();
      ((ISupportInitialize)repositoryItemComboBox1).EndInit();
      ((ISupportInitialize)repositoryItemComboBox2).EndInit();
      ResumeLayout(false);
    }
    #endregion
  }
}
