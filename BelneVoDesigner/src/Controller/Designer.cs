/*
 * Central controller of the designer window. It ties the site-configuration tree, the embedded
 * browsers, the dock panels and the form plugins to one designer Context. Most operations first
 * work out what the user means from the tree's focused node through the Get... helpers (GetSite,
 * GetPage, GetAction, GetFilter). Edits that should be undoable are wrapped in command objects and
 * sent through ExecuteCommand to the ActionManager. Interactive tasks such as filter building or
 * field picking are started as modes with Set, and some hand their result back through an OnEnd
 * callback. The constructor creates only the managers and the Context; TreeControl,
 * WebBrowserContainer, DockManager and similar properties are assigned from outside afterwards,
 * and many methods use them without a null check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using log4net;
using BelneVo.Controls;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Converters;
using BelneVo.Core.Crawlers;
using BelneVo.Core.DomWalkers;
using BelneVo.Core.Engine;
using BelneVo.Core.Events;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Macros;
using BelneVo.Core.PageMatchers;
using BelneVo.Core.Plugins;
using BelneVo.Core.Runtime;
using BelneVo.Core.Tree;
using BelneVo.Core.Tree.TreeItems;
using BelneVo.Core.UndoFramework;
using BelneVo.Designer.Commands;
using BelneVo.Designer.FormPlugins;
using BelneVo.Designer.Modes;
using BelneVo.Shared;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Controller
{
  /// <summary>
  /// Sealed controller that implements IDesigner; all state lives in the instance fields and
  /// properties below, apart from the static Instance reference.
  /// </summary>
  public sealed class Designer : IDesigner
  {
    /// <summary>
    /// Assigned at the start of every constructor call, so it always points at the most recently
    /// constructed designer.
    /// </summary>
    public static Designer Instance;
    /// <summary>
    /// One logger for the whole class; warnings and errors from selection lookups, filter checks
    /// and crawls are written here rather than shown to the user.
    /// </summary>
    private static readonly ILog Log = LogManager.GetLogger(typeof(Designer));

    /// <summary>
    /// Also reachable through BrowserFormPluginObject; SetBrowserStatus and SetBrowserStatusText do
    /// nothing while it is null.
    /// </summary>
    public BrowserFormPluginControl BrowserFormPluginControl;
    /// <summary>
    /// The filter-picker form currently open, if any; ShowFilterBuilderResultForm cancels and
    /// closes it before opening a new one.
    /// </summary>
    public FilterBuilderResultForm FilterBuilderResultForm;
    /// <summary>
    /// The candidate list most recently passed to ShowFilterBuilderResultForm, kept after the form
    /// closes.
    /// </summary>
    public FilterList FilterBuilderFilters;

    public SiteConfigSnippetManager SiteConfigSnippetManager { get; set; }
    public DesignerConfig Configuration { get; set; }
    public HighlightManager HighlightManager { get; set; }
    public PluginContext PluginContext { get; set; }
    public Context Context { get; set; }
    public ITreeControl TreeControl { get; set; }
    public IRuntime Runtime { get; set; }
    public object PageCrawlersView { get; set; }
    public IMacroEditor MacroEditor { get; set; }

    /// <summary>
    /// Untyped access to the browser plugin control; the setter uses "as", so a value of any other
    /// type stores null instead of throwing.
    /// </summary>
    public object BrowserFormPluginObject
    {
      get { return BrowserFormPluginControl; }
      set { BrowserFormPluginControl = value as BrowserFormPluginControl; }
    }

    public Control PropertyGrid { get; set; }
    public MemoEdit LogEdit { get; set; }
    public DockManager DockManager { get; set; }
    public object WebBrowserContainer { get; set; }
    public TreeConfigManager TreeConfigManager { get; set; }
    public TreeConfig TreeConfig { get; set; }
    public ActionManager ActionManager { get; set; }
    public Form ClickedElementsForm { get; set; }
    public bool AllowActions { get; set; }

    /// <summary>
    /// Null when WebBrowserContainer is unset or is not a DesignerWebBrowserContainer, so callers
    /// must check before using the browser.
    /// </summary>
    public IAbstractWebBrowser CurrentBrowser
    {
      get
      {
        var webBrowserContainer = WebBrowserContainer as DesignerWebBrowserContainer;
        if (webBrowserContainer != null)
        {
          return webBrowserContainer.CurrentBrowser();
        }
        return null;
      }
    }

    /// <summary>
    /// Backed directly by a check item on Program.MainForm, so reading or writing it needs the main
    /// form to exist.
    /// </summary>
    public bool UseWizard
    {
      get { return Program.MainForm.barCheckItem_UseWizard.Checked; }
      set { Program.MainForm.barCheckItem_UseWizard.Checked = value; }
    }

    /// <summary>
    /// Raised by HighlightFilterNode after a successful filter run, with the node and the elements
    /// it returned.
    /// </summary>
    public event EventHandler<HighlightFilterNodeEventArgs> OnHighlightFilterNode;
    /// <summary>
    /// Raised by AddPage once the new page has been added to its site and focused in the tree.
    /// </summary>
    public event EventHandler<PageAddedEventArgs> OnPageAdd;

    /// <summary>
    /// Instance is set before anything else, so PluginContext and the other objects built here can
    /// already reach the designer through it. TreeControl and the browser container are not set
    /// here, so tree- and browser-based methods can only be used after they are assigned.
    /// </summary>
    public Designer(IRuntime runtime, DesignerConfig configuration)
    {
      Instance = this;
      this.Runtime = runtime;
      this.Configuration = configuration;
      this.SiteConfigSnippetManager = new SiteConfigSnippetManager(runtime);
      this.HighlightManager = new HighlightManager();
      this.ActionManager = new ActionManager();
      this.PluginContext = new PluginContext(this);
      CreateContext();
      this.ClickedElementsForm = new ClickedElementsForm();
    }

    /// <summary>
    /// Loads the configuration into the existing Context instead of replacing it, and empties the
    /// tree control if one is attached; the tree is not rebuilt here.
    /// </summary>
    public void InitSiteConfig(SiteConfig siteConfig)
    {
      Context.LoadSiteConfig(siteConfig);
      if (TreeControl != null)
      {
        TreeControl.Clear();
      }
    }

    /// <summary>
    /// Replaces Context with a new designer context; any object that kept a reference to the
    /// previous Context keeps using the old one.
    /// </summary>
    public void CreateContext()
    {
      this.Context = new Context { IsDesignerContext = true };
    }

    /// <summary>
    /// When the runtime already has a CrawlerConfig, that same object gets BrowserToUse set to the
    /// current browser, so the change stays on the shared config. A missing or wrong-typed browser
    /// container throws. The crawler is only initialised with Context here and is not stored in a
    /// field of this class.
    /// </summary>
    public void CreateCrawler()
    {
      var crawlerConfig = Runtime.CrawlerConfig ?? new CrawlerConfig();
      var webBrowserContainer = WebBrowserContainer as DesignerWebBrowserContainer;
      if (webBrowserContainer == null)
      {
        throw new ArgumentNullException();
      }
      crawlerConfig.BrowserToUse = webBrowserContainer.CurrentBrowser();
      var crawler = Runtime.GetAvailableCrawler<Crawler>(crawlerConfig);
      if (crawler == null)
      {
        Log.Error("Cannot create crawler");
        return;
      }
      crawler.Init(Context);
    }

    /// <summary>
    /// Every command-based method in this class ends here; the command is recorded by the
    /// ActionManager as an IAction, so a command that does not implement IAction fails with an
    /// InvalidCastException.
    /// </summary>
    public void ExecuteCommand(ICommand command)
    {
      ActionManager.RecordAction((IAction)command);
    }

    /// <summary>
    /// Delegates to the ActionManager; only operations that went through ExecuteCommand are in its
    /// history.
    /// </summary>
    public void Undo()
    {
      ActionManager.Undo();
    }

    /// <summary>
    /// A null node gives an empty list and leaves existing highlights alone. Otherwise old
    /// highlights are closed, the HighlightFilterEngine evaluates the node in the current Context,
    /// and a log line such as "3 node(s) returned by filter F of node N" is written. The " of node"
    /// part appears only when the node is not its own root filter. An exception is logged and shown
    /// in a message box instead of being rethrown, and the list returned is whatever had been
    /// assigned before the failure.
    /// </summary>
    public List<IBrowserElement> HighlightFilterNode(IFilterable rootNode)
    {
      var elements = new List<IBrowserElement>();
      if (rootNode == null)
      {
        return elements;
      }
      try
      {
        HighlightManager.CloseAll();
        var engine = new HighlightFilterEngine();
        engine.Init(Context);
        elements = engine.GetElements(rootNode);
        // The engine may return null; the count is then logged as 0 and null is returned to the
        // caller.
        string msg = (elements == null ? 0 : elements.Count) + " node(s) returned by filter " + rootNode.RootFilter;
        if (rootNode != rootNode.RootFilter)
        {
          msg = msg + " of node " + rootNode;
        }
        Log.Info(msg);
        var handler = OnHighlightFilterNode;
        if (handler != null)
        {
          handler(this, new HighlightFilterNodeEventArgs(rootNode, elements));
        }
      }
      catch (Exception ex)
      {
        Log.Error("", ex);
        MessageBox.Show("Filter exception, details: " + ex.Message, "Filter Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      return elements;
    }

    /// <summary>
    /// Needs a focused node; if its native object is not IFilterable, null is passed and nothing is
    /// highlighted.
    /// </summary>
    public void HighlightFilter()
    {
      var filterable = TreeControl.FocusedNode.NativeObject as IFilterable;
      HighlightFilterNode(filterable);
    }

    /// <summary>
    /// Highlights are cleared even when the action is null. The return value of Init is ignored
    /// here, unlike in ExecuteActionEngine. MainProcess and AfterDesignerExecute run only if
    /// BeforeDesignerExecute returns true.
    /// </summary>
    public void ExecuteAction(ActionBase action)
    {
      CloseAllHighlight();
      if (action == null)
      {
        return;
      }
      action.Init(Context);
      if (action.BeforeDesignerExecute(this))
      {
        action.MainProcess(new ActionResult());
        action.AfterDesignerExecute(this);
      }
    }

    /// <summary>
    /// Context.Page is set from the tree selection first, so the action sees the page it belongs to
    /// (or the fallback chosen by GetPage).
    /// </summary>
    public void ExecuteAction()
    {
      Context.Page = GetPage();
      var action = GetAction();
      ExecuteAction(action);
    }

    /// <summary>
    /// Hard cast: a container that is not a DesignerWebBrowserContainer throws, and a null
    /// container fails at the call.
    /// </summary>
    public void ExecuteScript(string script)
    {
      var webBrowserContainer = (DesignerWebBrowserContainer)this.WebBrowserContainer;
      webBrowserContainer.CurrentBrowser().ExecuteScript(script);
    }

    /// <summary>
    /// Each step can stop the run with no message: no engine for the current document, no selected
    /// action, a failed Init, or actions that cannot be loaded. The selected action must implement
    /// IActionsContainer or the cast throws. The engine's queued actions run only when the action's
    /// MainProcess result has Trigger set.
    /// </summary>
    public void ExecuteActionEngine()
    {
      Context.Page = GetPage();
      var engine = ActionEngine.Create(Context, Context.Document);
      if (engine == null)
      {
        return;
      }
      var action = GetAction();
      if (action == null)
      {
        return;
      }
      CloseAllHighlight();
      if (!action.Init(Context))
      {
        return;
      }
      if (!engine.InitActions((IActionsContainer)action))
      {
        return;
      }
      var result = action.MainProcess(new ActionResult());
      if (result.Trigger)
      {
        engine.ExecuteActions(false);
      }
    }

    /// <summary>
    /// A null site falls back to the tree selection, or to the only site. The converter cache is
    /// reset first so the crawl does not reuse cached conversions; the remote variant does not
    /// reset it.
    /// </summary>
    public void StartLocalCrawler(Site site)
    {
      if (site == null)
      {
        site = GetSite();
      }
      ResetConverterCache();
      var cmd = new StartLocalCrawlerCommand(this, site);
      this.ExecuteCommand(cmd);
    }

    public void StartLocalCrawler()
    {
      StartLocalCrawler(null);
    }

    /// <summary>
    /// Same site fallback as the local crawl, but it leaves Context.ConverterCache untouched.
    /// </summary>
    public void StartRemoteCrawler(Site site)
    {
      if (site == null)
      {
        site = GetSite();
      }
      var cmd = new StartRemoteCrawlerCommand(this, site);
      this.ExecuteCommand(cmd);
    }

    public void StartRemoteCrawler()
    {
      StartRemoteCrawler(null);
    }

    /// <summary>
    /// Shows the outer HTML of the loaded document's root element in a non-modal window; does
    /// nothing when no document is loaded.
    /// </summary>
    public void ViewSource()
    {
      if (CurrentDocument == null)
      {
        return;
      }
      var form = new SourceForm();
      form.memoEdit1.Text = CurrentDocument.DocumentElement.OuterHtml;
      form.Show();
    }

    /// <summary>
    /// A null page falls back to GetPage; the result is whatever FindByType finds among that page's
    /// actions, or null when no page can be resolved.
    /// </summary>
    public DataAction GetDataAction(Page page)
    {
      if (page == null)
      {
        page = GetPage();
      }
      if (page != null)
      {
        return page.Actions.FindByType<DataAction>();
      }
      return null;
    }

    /// <summary>
    /// Same lookup as GetDataAction, for the parse action type; AddField, FindFieldByElement and
    /// DeleteField all depend on it.
    /// </summary>
    public ParseActionBase GetParseAction(Page page)
    {
      if (page == null)
      {
        page = GetPage();
      }
      if (page != null)
      {
        return page.Actions.FindByType<ParseActionBase>();
      }
      return null;
    }

    public ParseActionBase GetParseAction()
    {
      return GetParseAction(null);
    }

    /// <summary>
    /// Adds a FieldParseAction straight to the selected page's action list; this is not wrapped in
    /// a command, so it is not recorded in the ActionManager.
    /// </summary>
    public ParseActionBase AddParseAction()
    {
      var page = GetPage();
      if (page == null)
      {
        return null;
      }
      var parseAction = new FieldParseAction();
      page.Actions.Add(parseAction);
      return parseAction;
    }

    /// <summary>
    /// A parse action is created if the page has none, even if no field ends up being added. The
    /// sample value is written onto the field before the element check, so it is set either way.
    /// Elements come from the current highlights, or from running the field's root filter when
    /// there are none. The field is added, given default converters and the result-records panel is
    /// focused only when at least one element is found. Returns null for a null field or when no
    /// page or parse action can be had.
    /// </summary>
    public List<IBrowserElement> AddField(Field field)
    {
      if (field == null)
      {
        return null;
      }
      var page = GetPage();
      if (page == null)
      {
        Log.Error("No page selected");
        return null;
      }
      var parseAction = GetParseAction();
      if (parseAction == null)
      {
        parseAction = AddParseAction();
        if (parseAction == null)
        {
          Log.Error("No ParseAction found.");
          return null;
        }
      }
      field.SampleValue = HtmlUtils.GetSampleValue(field.Element, Configuration.MaxSampleValueLength);
      var elements = HighlightManager.GetHighlightedBrowserElementsOrNull() ?? HighlightFilterNode(field.RootFilter);
      if (elements == null || elements.Count == 0)
      {
        Log.Warn("Cannot add field, no element(s) returned");
      }
      else
      {
        Log.Info(string.Format("Field added, {0} value(s)", elements.Count));
        parseAction.Fields.Add(field);
        field.Converters.CreateDefaultConverters(field.Element, true);
        FocusFormPlugin(typeof(ResultRecordListFormPlugin));
      }
      return elements;
    }

    public void AddLabeledField()
    {
      new AddLabeledFieldMode().Set();
    }

    public void AddAsPagePart()
    {
    }

    /// <summary>
    /// Wrapped in a command so the filter update goes into the ActionManager history.
    /// </summary>
    public void UpdateElementFilter(IBrowserElement element)
    {
      var cmd = new UpdateElementFilterCommand(this, element);
      this.ExecuteCommand(cmd);
    }

    public void SetNodeFilter(Filter filter)
    {
      var cmd = new SetNodeFilterCommand(this, filter);
      this.ExecuteCommand(cmd);
    }

    /// <summary>
    /// Reads the filter currently shown in the filter panel; null when the filter form plugin is
    /// not loaded.
    /// </summary>
    public Filter GetCurrentFilter()
    {
      var plugin = this.PluginContext.GetFormPlugin<FilterFormPlugin>();
      if (plugin != null)
      {
        return ((FilterFormPluginControl)plugin.Control).GetFilter();
      }
      return null;
    }

    /// <summary>
    /// Does nothing when the filter form plugin is not loaded; the element list is passed on
    /// unchanged and may be null.
    /// </summary>
    public void ShowFilter(Filter filter, List<IBrowserElement> elements = null)
    {
      var plugin = this.PluginContext.GetFormPlugin<FilterFormPlugin>();
      if (plugin != null)
      {
        ((FilterFormPluginControl)plugin.Control).ShowFilter(filter, elements);
      }
    }

    public void AddAction(ActionBase action)
    {
      var cmd = new AddActionCommand(this, action);
      this.ExecuteCommand(cmd);
    }

    /// <summary>
    /// After a successful command the action is read back from the tree selection, so the return
    /// value is the action the selection now resolves to. It is null if that action is not a
    /// FilteredAction or if the command reported failure.
    /// </summary>
    public FilteredAction AddFilteredAction<T>(IBrowserElement element, Filter filter, bool check) where T : FilteredAction, new()
    {
      var cmd = new AddFilteredActionCommand<T>(this, element, filter, check);
      this.ExecuteCommand(cmd);
      if (cmd.Result)
      {
        return GetAction() as FilteredAction;
      }
      return null;
    }

    /// <summary>
    /// Only a focused node whose own object is a FilterList counts; a node inside a filter list, or
    /// no focused node at all, gives null.
    /// </summary>
    public FilterList GetFilterList()
    {
      if (TreeControl.FocusedNode == null)
      {
        return null;
      }
      if (!(TreeControl.FocusedNode.AbstractObject is FilterList))
      {
        return null;
      }
      var filterList = TreeControl.FocusedNode.AbstractObject as FilterList;
      return filterList;
    }

    /// <summary>
    /// The target list is captured before the mode starts, so a later change of tree focus does not
    /// redirect the result. OnEnd adds the mode's filter only when it is non-null, so ending the
    /// mode without a filter adds nothing.
    /// </summary>
    public void AddSingleElementFilter()
    {
      var filterList = GetFilterList();
      if (filterList == null)
      {
        return;
      }
      var mode = new ElementFilterMode { Select = true };
      mode.OnEnd += () =>
      {
        if (mode.Filter != null)
        {
          filterList.Add(mode.Filter);
        }
      };
      mode.Set();
    }

    /// <summary>
    /// Same flow as AddSingleElementFilter, using the multi-element filter builder mode.
    /// </summary>
    public void AddMultipleElementsFilter()
    {
      var filterList = GetFilterList();
      if (filterList == null)
      {
        return;
      }
      var mode = new FilterBuilderMode { Select = true };
      mode.OnEnd += () =>
      {
        if (mode.Filter != null)
        {
          filterList.Add(mode.Filter);
        }
      };
      mode.Set();
    }

    /// <summary>
    /// Same flow as AddSingleElementFilter, using the exact-element filter builder mode.
    /// </summary>
    public void AddExactElementsFilter()
    {
      var filterList = GetFilterList();
      if (filterList == null)
      {
        return;
      }
      var mode = new ExactFilterBuilderMode { Select = true };
      mode.OnEnd += () =>
      {
        if (mode.Filter != null)
        {
          filterList.Add(mode.Filter);
        }
      };
      mode.Set();
    }

    /// <summary>
    /// Wrapped in a command so storing the element's input is recorded in the ActionManager.
    /// </summary>
    public void StoreInput(IBrowserElement element)
    {
      var cmd = new StoreInputCommand(this, element);
      this.ExecuteCommand(cmd);
    }

    /// <summary>
    /// Null when there is no current browser; otherwise the browser's document, which may itself be
    /// null.
    /// </summary>
    public IBrowserDocument CurrentDocument
    {
      get
      {
        if (CurrentBrowser == null)
        {
          return null;
        }
        return CurrentBrowser.Document;
      }
    }

    public Site AddSite()
    {
      if (CurrentDocument == null)
      {
        return null;
      }
      var site = new Site
                   {
                     Url = CurrentDocument.Url.ToString(),
                     Name = "Site " + CurrentDocument.Url.Host
                   };
      Context.SiteConfig.Sites.Add(site);
      FocusNodeById(site.Id);
      ExpandNode();
      return site;
    }

    public Page AddPage()
    {
      if (Utils.IsBlankDocument(CurrentDocument))
      {
        return null;
      }
      string url = CurrentDocument.Url.ToString();
      var site = GetSite();
      if (site == null)
      {
        site = AddSite();
      }
      else if (!url.Contains(new Uri(site.Url).Host))
      {
        Log.Info("Creating site for URL: " + url);
        site = AddSite();
      }
      var page = new Page
                   {
                     Url = url,
                     Name = "Page " + CurrentDocument.Title,
                     Title = CurrentDocument.Title,
                     Description = HtmlUtils.ExtractMeta(CurrentDocument, "description"),
                     Keywords = HtmlUtils.ExtractMeta(CurrentDocument, "keywords"),
                     MetaTags = HtmlUtils.ExtractMetaTags(CurrentDocument),
                     IsStartPage = site.Pages.Count == 0
                   };
      page.Matchers.Add(new UrlPageMatcher(url));
      site.Pages.Add(page);
      FocusNodeById(page.Id);
      ExpandNode();
      OnPageAdd.Raise(this, new PageAddedEventArgs(page));
      return page;
    }

    public void SetLastClickedPathForField()
    {
      var cmd = new SetLastClickedPathForFieldCommand(this);
      this.ExecuteCommand(cmd);
    }

    public string GetElementStatusText(IBrowserElement el)
    {
      return "";
    }

    /// <summary>
    /// Renames the reference in the action lists of every page of the given site only; pages of
    /// other sites are left as they are. A null site is a no-op.
    /// </summary>
    public void RenamePageRefs(Site site, string oldRef, string newRef)
    {
      if (site == null)
      {
        return;
      }
      foreach (var page in site.Pages)
      {
        PageRefUtils.RenamePageRefInActions(page.Actions, oldRef, newRef);
      }
    }

    /// <summary>
    /// Writes a DesignerConfig with the default form and browser plugin lists, serialised as XML
    /// and encoded as UTF-16, replacing any existing file of that name.
    /// </summary>
    public void CreateDefaultConfig()
    {
      var config = new DesignerConfig();
      config.FormPlugins.FillDefaultList();
      config.BrowserPlugins.FillDefaultList();
      string xml = Utils.SerializeObject(config);
      File.WriteAllText(CommonUtils.GetFileName("Default.DesignerConfig"), xml, Encoding.Unicode);
    }

    /// <summary>
    /// Prefers the Site above the selected tree node; with nothing selected under a site, falls
    /// back to the only site only when there is exactly one, so two or more sites give null.
    /// </summary>
    public Site GetSite()
    {
      if (TreeControl == null)
      {
        return null;
      }
      var site = TreeControl.GetSelectedNodeParentOfType<Site>();
      if (site == null && Context.SiteConfig.Sites.Count == 1)
      {
        site = Context.SiteConfig.Sites[0];
      }
      return site;
    }

    /// <summary>
    /// Nearest ActionBase at or above the selected node, or null without a tree control.
    /// </summary>
    public ActionBase GetAction()
    {
      if (TreeControl != null)
      {
        return TreeControl.GetSelectedNodeParentOfType<ActionBase>();
      }
      return null;
    }

    /// <summary>
    /// Nearest Filter at or above the selected node, or null without a tree control.
    /// </summary>
    public Filter GetFilter()
    {
      if (TreeControl != null)
      {
        return TreeControl.GetSelectedNodeParentOfType<Filter>();
      }
      return null;
    }

    /// <summary>
    /// Walks up from the focused node by hand through ParentTreeItem, testing each node's
    /// NativeObject, and returns the first IFilterable found, which may be the focused node itself.
    /// </summary>
    public IFilterable GetFilterable()
    {
      if (TreeControl == null)
      {
        return null;
      }
      for (var item = TreeControl.FocusedNode; item != null; item = item.ParentTreeItem)
      {
        if (item.NativeObject is IFilterable)
        {
          return item.NativeObject as IFilterable;
        }
      }
      return null;
    }

    /// <summary>
    /// Resolution order: a Page at or above the selected node; otherwise the resolved site's only
    /// page if it has exactly one; otherwise the page whose URL matches the loaded document's URL;
    /// otherwise null. A site with several pages and no matching document gives null.
    /// </summary>
    public Page GetPage()
    {
      if (TreeControl == null)
      {
        return null;
      }
      var page = TreeControl.GetSelectedNodeParentOfType<Page>();
      if (page == null)
      {
        var site = GetSite();
        if (site == null)
        {
          return null;
        }
        if (site.Pages.Count == 1)
        {
          return site.Pages[0];
        }
        if (CurrentDocument != null && CurrentDocument.Url != null)
        {
          page = site.Pages.GetPageByUrl(CurrentDocument.Url.ToString());
        }
      }
      return page;
    }

    /// <summary>
    /// Looks the plugin up in the configured form plugin list rather than in PluginContext; the
    /// cast and call assume that plugin is in the list.
    /// </summary>
    public ResultRecordList GetResultRecords()
    {
      var plugin = (ResultRecordListFormPlugin)Configuration.FormPlugins.FindByType(typeof(ResultRecordListFormPlugin));
      return plugin.GetResultRecords();
    }

    public Field GetField()
    {
      if (TreeControl != null)
      {
        return TreeControl.GetSelectedNodeParentOfType<Field>();
      }
      return null;
    }

    /// <summary>
    /// Returns an empty string instead of null when the context has no document or DOM.
    /// </summary>
    public string GetPath(IBrowserNode node)
    {
      if (Context.Document == null || Context.Document.Dom == null)
      {
        return "";
      }
      return Context.Document.Dom.GetPath(node);
    }

    public void TestWizard()
    {
    }

    public void TestFieldParse()
    {
      var cmd = new TestFieldParseCommand(this);
      this.ExecuteCommand(cmd);
    }

    /// <summary>
    /// With caching turned off the context's cache is set to null; otherwise a new, empty cache
    /// replaces the old one.
    /// </summary>
    public void ResetConverterCache()
    {
      Context.ConverterCache = !Configuration.UseConverterCache ? null : new ConverterCache();
    }

    /// <summary>
    /// Modal editor that works on the runtime's crawler configuration object itself.
    /// </summary>
    public void CrawlerConfigEditor()
    {
      var form = new CrawlerConfigForm { Text = "Crawler configuration " };
      form.Init(Runtime.CrawlerConfig);
      form.ShowDialog();
    }

    /// <summary>
    /// Goes through Runtime.Designer rather than this instance's Configuration property.
    /// </summary>
    public void DesignerConfigEditor()
    {
      var form = new DesignerConfigForm { Text = "Designer configuration " };
      form.Init(Runtime.Designer.Configuration);
      form.ShowDialog();
    }

    /// <summary>
    /// Modal editor that works on the runtime's configuration object itself.
    /// </summary>
    public void RuntimeConfigEditor()
    {
      var form = new RuntimeConfigForm { Text = "Runtime configuration" };
      form.Init(Runtime.Configuration);
      form.ShowDialog();
    }

    /// <summary>
    /// Evaluates the node's filter with ElementFilterEngine without touching highlights, logging or
    /// events, and without catching exceptions, unlike HighlightFilterNode.
    /// </summary>
    public List<IBrowserElement> GetFilterElements(IFilterable node)
    {
      var engine = new ElementFilterEngine();
      engine.Init(Context);
      var elements = engine.GetElements(node);
      return elements;
    }
    /// <summary>
    /// Only fields of the selected page's parse action are searched, in list order. Each field is
    /// first checked by reference against its stored element and then by running its filter, so one
    /// filter evaluation may run per field until a match. The first matching field wins.
    /// </summary>
    public Field FindFieldByElement(IBrowserElement element)
    {
      if (element == null)
      {
        return null;
      }

      var page = GetPage();
      if (page == null)
      {
        return null;
      }

      var parseAction = GetParseAction(page);
      if (parseAction == null)
      {
        return null;
      }

      foreach (var field in parseAction.Fields)
      {
        if (field.Element == element)
        {
          return field;
        }
        List<IBrowserElement> elements;
        elements = GetFilterElements(field);
        if (elements.Contains(element))
        {
          return field;
        }

      }
      return null;
    }
    /// <summary>
    /// Removes the field from the selected page's parse action directly; the removal is not
    /// recorded in the ActionManager.
    /// </summary>
    public void DeleteField(Field field)
    {
      var parseAction = GetParseAction();
      if (parseAction == null)
      {
        Log.Error("ParseAction not found.");
        return;
      }
      parseAction.Fields.Remove(field);
    }

    /// <summary>
    /// Crawls the selected page at its stored URL with a fresh context from the runtime instead of
    /// the designer Context. True means only that the call returned, not that the crawl succeeded.
    /// </summary>
    public bool CrawlPage()
    {
      var page = GetPage();
      if (page == null)
      {
        Log.Error("No page.");
        return false;
      }

      this.Runtime.CrawlPage(this.Context.SiteConfig, page, page.Url, Runtime.CreateNewContext(null), this.Runtime.CrawlerConfig, typeof(Crawler));
      return true;
    }

    /// <summary>
    /// The page is picked by the site's page matchers first; if none matches, the selected page is
    /// used and a warning logged. AllowActions is set to true before crawling and is not reset
    /// here. Context.Crawler must already be set, and the document is kept loaded after the crawl.
    /// </summary>
    public bool CrawlCurrentBrowserPage()
    {
      var document = this.CurrentDocument;
      if (document == null)
      {
        return false;
      }

      var site = GetSite();
      if (site == null)
      {
        return false;
      }

      var selectedPage = site.Pages.GetPageByMatcher(this.Context, null);
      if (selectedPage == null)
      {
        selectedPage = GetPage();
        if (selectedPage == null)
        {
          Log.Error("No page found by matchers and no page selected page");
          return false;
        }
        Log.Warn("No page found by matchers, using selected page");
      }
      this.AllowActions = true;
      this.Context.Crawler.CrawlPage(this.Context, selectedPage.Name, null, CrawlPageOptions.KeepDocumentLoaded);
      return true;
    }

    /// <summary>
    /// Walks the DOM of the current context and tries to create a filter for every element, without
    /// highlighting. Elements for which no filter could be created are neither counted nor listed.
    /// The summary line looks like "FilterCreateTest: 2 error(s)/40 elements".
    /// </summary>
    public void FilterCreateTest()
    {
      var errorElements = new List<FilterErrorElement>();
      int elementCount = 0;
      var walker = new DelegateDomWalker((parseNodeContext) =>
      {
        var element = parseNodeContext.NativeElement;
        Filter filter;
        CheckElementFilterCreate(element, out filter, false, errorElements);
        if (filter != null)
        {
          elementCount++;
        }
        return true;
      });
      walker.Init(Context);
      walker.Start();

      Log.Info(string.Format("FilterCreateTest: {0} error(s)/{1} elements", errorElements.Count, elementCount));
    }


    /// <summary>
    /// Outcomes: a null element gives NoError with a null filter. No filter created gives
    /// NoFilterCreated, which is returned before the error list is touched. Otherwise the filter is
    /// evaluated: if it misses the element the result is FilterNoMatch, if it also hits others it
    /// is MoreThanOneElements, and if it hits exactly that element it is NoError. For example, a
    /// filter matching 3 elements including the target yields MoreThanOneElements and a warning
    /// with count 3. Only the two evaluation errors are appended to errorElements.
    /// </summary>
    public FilterError CheckElementFilterCreate(IBrowserElement element, out Filter filter, bool highlight, List<FilterErrorElement> errorElements)
    {
      var error = FilterError.NoError;
      filter = null;
      if (element == null)
      {
        return error;
      }

      filter = Filter.Create(element);
      if (filter == null)
      {
        Log.Info("No filter created");
        return FilterError.NoFilterCreated;
      }
      if (highlight)
      {
        HighlightFilterNode(filter);
      }
      var elements = filter.SelectAllElements(this.Context);

      if (!elements.Contains(element))
      {
        error = FilterError.FilterNoMatch;
        Log.Error(filter.GetType() + " error: " + filter + " Element: " + element.TagName + " Class: " + element.ClassName);
      }
      else if (elements.Count > 1)
      {
        error = FilterError.MoreThanOneElements;
        Log.Warn(filter.GetType() + " results in more than one elements (" + elements.Count + "): " + filter);
      }

      if (errorElements != null && error != FilterError.NoError)
      {
        var errorElement = new FilterErrorElement
                             {
                               Element = element,
                               Filter = filter,
                               Error = error
                             };
        errorElements.Add(errorElement);
      }
      return error;
    }

    /// <summary>
    /// Null when no site can be resolved; otherwise the site decides which page is its start page.
    /// </summary>
    public Page GetStartPage()
    {
      var site = GetSite();
      if (site != null)
      {
        return site.GetStartPage();
      }
      return null;
    }
    /// <summary>
    /// Needs both a resolvable page and site; if either is missing, nothing changes.
    /// </summary>
    public void SetStartPage()
    {
      var page = GetPage();
      if (page == null)
      {
        return;
      }
      var site = GetSite();
      if (site == null)
      {
        return;
      }
      site.SetStartPage(page);
    }

    /// <summary>
    /// Resolves the type name in the executing assembly only, so it must be the full
    /// namespace-qualified name; an unknown name gives null and the call does nothing.
    /// </summary>
    public void FocusFormPlugin(string formPluginType)
    {
      FocusFormPlugin(Assembly.GetExecutingAssembly().GetType(formPluginType));
    }

    /// <summary>
    /// Panels are matched by their caption against the type's display name, and every panel with
    /// that caption is shown, focused and brought to the front. A type without a display name logs
    /// a warning and focuses nothing.
    /// </summary>
    public void FocusFormPlugin(Type formPluginType)
    {
      if (formPluginType == null)
      {
        return;
      }
      string name = Utils.GetDisplayName(formPluginType);
      if (string.IsNullOrEmpty(name))
      {
        Log.Warn("Display name missing for " + formPluginType);
        return;
      }
      foreach (DockPanel panel in DockManager.Panels)
      {
        if (panel.Text == name)
        {
          panel.Show();
          panel.Focus();
          panel.BringToFront();
        }
      }
    }

    /// <summary>
    /// Writes the status label of the browser panel; ignored while that control is null.
    /// </summary>
    public void SetBrowserStatus(string status)
    {
      if (this.BrowserFormPluginControl != null)
      {
        this.BrowserFormPluginControl.toolStripStatusLabel_Status.Text = status;
      }
    }
    /// <summary>
    /// Writes the text label of the browser panel; ignored while that control is null.
    /// </summary>
    public void SetBrowserStatusText(string text)
    {
      if (this.BrowserFormPluginControl != null)
      {
        this.BrowserFormPluginControl.toolStripStatusLabel_Text.Text = text;
      }
    }

    /// <summary>
    /// Focuses the help panel, then assumes the help form plugin is loaded in PluginContext.
    /// </summary>
    public void HelpIndex()
    {
      FocusFormPlugin(typeof(HelpFormPluginControl));
      var helpFormPluginControl = (HelpFormPluginControl)this.PluginContext.GetFormPlugin<HelpFormPlugin>().Control;
      helpFormPluginControl.HelpIndex();
    }
    /// <summary>
    /// Same as HelpIndex but opens the help entry for the given type.
    /// </summary>
    public void HelpForType(Type type)
    {
      FocusFormPlugin(typeof(HelpFormPluginControl));
      var helpFormPluginControl = (HelpFormPluginControl)this.PluginContext.GetFormPlugin<HelpFormPlugin>().Control;
      helpFormPluginControl.HelpForType(type);
    }

    /// <summary>
    /// Prefers the resolved page's URL (including GetPage's fallbacks), then the site's URL, and
    /// returns an empty string when neither exists.
    /// </summary>
    private string GetSelectedSiteOrPageUrl()
    {
      string url = "";
      var page = GetPage();
      if (page != null)
      {
        url = page.Url;
      }
      else
      {
        var site = GetSite();
        if (site != null)
        {
          url = site.Url;
        }
      }
      return url;
    }

    /// <summary>
    /// A null or empty URL falls back to the selected page or site URL; if that is empty too,
    /// nothing is loaded.
    /// </summary>
    public void LoadUrlIntoCurrentTab(string url)
    {
      if (string.IsNullOrEmpty(url))
      {
        url = GetSelectedSiteOrPageUrl();
        if (string.IsNullOrEmpty(url))
        {
          return;
        }
      }
      var webBrowserContainer = (DesignerWebBrowserContainer)this.WebBrowserContainer;
      webBrowserContainer.CurrentBrowser().Navigate(url);
    }

    /// <summary>
    /// Same URL fallback as LoadUrlIntoCurrentTab; the new browser starts navigating before it is
    /// added to the container.
    /// </summary>
    public void LoadUrlIntoNewTab(string url)
    {
      if (string.IsNullOrEmpty(url))
      {
        url = GetSelectedSiteOrPageUrl();
        if (string.IsNullOrEmpty(url))
        {
          return;
        }
      }
      var webBrowserContainer = (DesignerWebBrowserContainer)this.WebBrowserContainer;
      var browser = webBrowserContainer.CreateBrowser();
      browser.Navigate(url);
      webBrowserContainer.AddBrowser(browser);
    }

    /// <summary>
    /// Looks up the element by id in the current document and runs its contents as a C# macro
    /// against the designer Context. A text area's value is used instead of its inner text. A
    /// missing element does nothing and logs nothing; a missing document is logged as an error.
    /// </summary>
    public void RunCodeById(string id)
    {
      var browser = this.CurrentBrowser;
      if (browser == null || browser.Document == null)
      {
        Log.Error("RunCodeById: " + id + " - no document loaded");
        return;
      }
      var el = browser.Document.GetElementById(id);
      if (el != null)
      {
        CloseAllHighlight();
        string code = el.InnerText;
        if (el is IBrowserHtmlTextAreaElement)
        {
          var textArea = (IBrowserHtmlTextAreaElement)el;
          code = textArea.GetValue();
        }
        Log.Info("Running sample " + id);
        var mh = new MacroHost(this.Context, new MacroProject("C#", code));
        mh.Run(true);
        Log.Info("Sample " + id + " completed");
      }
    }

    /// <summary>
    /// All highlight-clearing in this class goes through here, which delegates to
    /// HighlightManager.CloseAll.
    /// </summary>
    public void CloseAllHighlight()
    {
      HighlightManager.CloseAll();
    }

    /// <summary>
    /// Clears old highlights first, so only the given elements end up overlaid; an empty or null
    /// list just logs "No elements found.".
    /// </summary>
    public void HighlightElements(List<IBrowserElement> elements)
    {
      CloseAllHighlight();
      if (elements == null || elements.Count == 0)
      {
        Log.Info("No elements found.");
        return;
      }
      Log.Info(elements.Count + " element(s) found");
      foreach (var element in elements)
      {
        element.Highlight = new OverlayHighlight(element);
      }
    }

    /// <summary>
    /// Single-element form of HighlightElements; old highlights are cleared even when the element
    /// is null.
    /// </summary>
    public void HighlightElement(IBrowserElement element)
    {
      CloseAllHighlight();
      if (element == null)
      {
        Log.Info("No element found.");
        return;
      }
      element.Highlight = new OverlayHighlight(element);
    }

    /// <summary>
    /// Sets the document selector of the Filter at or above the selected node from the given
    /// element; a null element or no selected filter leaves it unchanged.
    /// </summary>
    public void SetFilterDocument(IBrowserElement element)
    {
      if (element == null)
      {
        return;
      }
      var filter = GetFilter();
      if (filter == null)
      {
        return;
      }
      filter.DocumentSelector = DocumentSelector.CreateFromElement(element, false);
    }

    /// <summary>
    /// Uses the Extension at or above the selected node only if it implements
    /// IExtensionUserInterface; it is initialised with the designer Context before being shown, and
    /// its own result is returned.
    /// </summary>
    public bool ShowUserInterface()
    {
      var ext = TreeControl.GetSelectedNodeParentOfType<Extension>();
      if (ext == null || !(ext is IExtensionUserInterface))
      {
        return false;
      }
      var uiext = (IExtensionUserInterface)ext;
      uiext.InitUserInterface(this.Context);
      return uiext.ShowUserInterface();
    }

    /// <summary>
    /// An empty URL falls back to the current browser's URL, which assumes a current browser
    /// exists. The matching page is focused only when it differs from the previously resolved page,
    /// but it is returned in either case. No match gives null and leaves the selection alone.
    /// </summary>
    public Page SelectPageByUrl(string url)
    {
      var site = GetSite();
      if (site == null)
      {
        return null;
      }

      if (string.IsNullOrEmpty(url))
      {
        if (this.CurrentBrowser.Url == null)
        {
          return null;
        }
        url = this.CurrentBrowser.Url.ToString();
      }

      var oldPage = GetPage();
      var page = site.Pages.GetPageByUrl(url);
      if (page != null && page != oldPage)
      {
        Log.Info("Page changed from " + (oldPage == null ? "" : oldPage.Name) + " to " + page.Name);
        FocusNodeById(page.Id);
      }
      return page;
    }

    /// <summary>
    /// Same as SelectPageByUrl, but the page is chosen by the site's page matchers against the
    /// given document.
    /// </summary>
    public Page SelectPageByMatcher(IBrowserDocument document)
    {
      var site = GetSite();
      if (site == null)
      {
        return null;
      }

      var oldPage = GetPage();
      var page = site.Pages.GetPageByMatcher(this.Context, document);
      if (page != null && page != oldPage)
      {
        Log.Info("Page changed from " + (oldPage == null ? "" : oldPage.Name) + " to " + page.Name);
        FocusNodeById(page.Id);
      }
      return page;
    }

    /// <summary>
    /// Copy, Cut and Paste all run as commands, so CanPaste can later find them in the
    /// ActionManager history.
    /// </summary>
    public void Copy()
    {
      var cmd = new CopyCommand(this);
      this.ExecuteCommand(cmd);
    }
    public void Cut()
    {
      var cmd = new CutCommand(this);
      this.ExecuteCommand(cmd);
    }
    public void Paste()
    {
      var cmd = new PasteCommand(this);
      this.ExecuteCommand(cmd);
    }
    /// <summary>
    /// Only items held directly in a collection can be removed; for any other focused node the call
    /// does nothing.
    /// </summary>
    public void Remove()
    {
      if (!(TreeControl.FocusedNode.ParentTreeItem is CollectionTreeItem))
      {
        return;
      }
      var cmd = new RemoveCollectionItemCommand(this, TreeControl.FocusedNode.AbstractObject as AbstractNode);
      this.ExecuteCommand(cmd);
    }

    /// <summary>
    /// Looks for the last CopyCommand in the history and only falls back to the last CutCommand if
    /// there is none; paste is possible when such a command exists.
    /// </summary>
    public bool CanPaste()
    {
      var copyActionListItem = this.ActionManager.History.GetLastAction<CopyCommand>();
      if (copyActionListItem == null)
      {
        copyActionListItem = this.ActionManager.History.GetLastAction<CutCommand>();
      }
      var copyCommand = copyActionListItem as EditCommandBase;
      return copyCommand != null;
    }

    /// <summary>
    /// Loads the tree configuration from the given file, builds the site-config tree into
    /// TreeControl from Context.SiteConfig.Tree, and then builds the control itself from the same
    /// config. TreeControl and the site configuration must already be set.
    /// </summary>
    public void CreateTree(string treeConfigFn)
    {
      this.TreeConfigManager = new TreeConfigManager(Runtime);
      this.TreeConfig = this.TreeConfigManager.Load(treeConfigFn);
      var builder = new TreeConfigBuilder(this.Context.SiteConfig.Tree, TreeConfig, this, this.TreeControl);
      builder.Build();
      var tcbuilder = new TreeControlBuilder(this.TreeControl, TreeConfig);
      tcbuilder.Build();
    }

    /// <summary>
    /// The tree control helpers below act on the whole tree or on the focused node and assume
    /// TreeControl is set.
    /// </summary>
    public void ExpandAll()
    {
      TreeControl.ExpandAll();
    }
    public void CollapseAll()
    {
      TreeControl.CollapseAll();
    }
    public void ExpandNode()
    {
      TreeControl.ExpandNode(TreeControl.FocusedNode);
    }
    public void CollapseNode()
    {
      TreeControl.CollapseNode(TreeControl.FocusedNode);
    }

    /// <summary>
    /// Brings the properties panel forward before moving the tree focus to the node with that id.
    /// </summary>
    public void FocusNodeById(string id)
    {
      FocusFormPlugin(typeof(PropertiesFormPlugin));
      TreeControl.FocusedNodeById = id;
    }

    /// <summary>
    /// Focus must be moved first because HighlightFilter reads the focused node.
    /// </summary>
    public void HighlightFilterById(string id)
    {
      FocusNodeById(id);
      HighlightFilter();
    }
    /// <summary>
    /// Focus must be moved first because ExecuteAction resolves the page and action from the
    /// focused node.
    /// </summary>
    public void ExecuteActionById(string id)
    {
      FocusNodeById(id);
      ExecuteAction();
    }

    /// <summary>
    /// Loads through the runtime's site configuration manager and replaces the designer context's
    /// configuration with the result.
    /// </summary>
    public void OpenSiteConfig()
    {
      var siteConfig = Runtime.SiteConfigManager.Load();
      InitSiteConfig(siteConfig);
    }


    /// <summary>
    /// The field modes below only activate a mode; the field is added by the mode, not by these
    /// methods.
    /// </summary>
    public void AddSingleField()
    {
      new AddSingleFieldMode().Set();
    }
    public void AddMultipleField()
    {
      new AddFieldMode().Set();
    }
    public void AddPathField()
    {
      new AddPathFieldMode().Set();
    }

    /// <summary>
    /// The scrape mode is set before navigation starts; an empty URL falls back to the selected
    /// page or site URL.
    /// </summary>
    public void StartScrapeUrl(string url)
    {
      var startScrape = new StartScrapeMode();
      startScrape.Message = "Scraping " + url;
      startScrape.Set();
      LoadUrlIntoCurrentTab(url);
    }

    public void ChangeFilter()
    {
      ChangeFilter(null, null);
    }

    /// <summary>
    /// The filter to apply comes from the argument or from the filter panel. The target comes from
    /// the argument, then the selected Filter, then the nearest IFilterable. After a Yes answer the
    /// root filter is assigned directly, not through a command, so the change is not recorded in
    /// the ActionManager.
    /// </summary>
    public void ChangeFilter(Filter currentFilter, IFilterable filterable)
    {
      if (currentFilter == null)
      {
        currentFilter = GetCurrentFilter();
      }
      if (currentFilter == null)
      {
        return;
      }

      if (filterable == null)
      {
        filterable = GetFilter();
      }
      if (filterable == null)
      {
        filterable = GetFilterable();
        if (filterable == null)
        {
          return;
        }
      }

      string msg = "Do you want to use filter " + Environment.NewLine + currentFilter;
      // The "instead of" line is added only when the target already has a root filter.
      msg += filterable.RootFilter == null ? "" : Environment.NewLine + "instead of " + filterable.RootFilter;
      msg += Environment.NewLine + "on node " + filterable + "?";
      if (MessageBox.Show(msg, "Change Filter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        filterable.RootFilter = currentFilter;
      }
    }

    /// <summary>
    /// Unlike the Add...ElementsFilter methods, these builder modes get no OnEnd handler here, so
    /// their results are not added to any filter list by this class.
    /// </summary>
    public void MultipleElementsFilterBuilder()
    {
      var mode = new FilterBuilderMode();
      mode.Set();
    }
    public void SingleElementFilterBuilder()
    {
      var mode = new ElementFilterMode();
      mode.Set();
    }
    public void ExactElementsFilterBuilder()
    {
      var mode = new ExactFilterBuilderMode();
      mode.Set();
    }

    /// <summary>
    /// Activates the mode with its defaults; it is given no callback here.
    /// </summary>
    public void FindCommonAttributes()
    {
      var mode = new FindCommonAttributesMode();
      mode.Set();
    }

    /// <summary>
    /// Activates the record-selection mode with its defaults; it is given no callback here.
    /// </summary>
    public void SelectSampleRecords()
    {
      var mode = new SelectRecordMode();
      mode.Set();
    }
    /// <summary>
    /// Switches to the shared Mode.Browse instance rather than creating a new mode.
    /// </summary>
    public void Browse()
    {
      Mode.Browse.Set();
    }

    #region Snippet
    /// <summary>
    /// Returns whatever the snippet manager loads, which may be null.
    /// </summary>
    private SiteConfigSnippet LoadSnippet()
    {
      var snippet = this.SiteConfigSnippetManager.Load();
      return snippet;
    }

    /// <summary>
    /// Only works on a focused collection node whose item type is the snippet root's type or one of
    /// its base classes (IsSubclassOf follows class inheritance, not interfaces). The node is
    /// rebuilt so the tree shows the added item; any other focus leaves the tree unchanged.
    /// </summary>
    public void AddSnippet()
    {
      if (TreeControl.FocusedNode == null)
      {
        return;
      }
      var snippet = LoadSnippet();
      if (snippet == null)
      {
        return;
      }
      if (TreeControl.FocusedNode is CollectionTreeItem)
      {
        var item = TreeControl.FocusedNode as CollectionTreeItem;
        var rootNodeType = snippet.RootNode.GetType();
        if (rootNodeType == item.AbstractObjectType || (item.AbstractObjectType != null && rootNodeType.IsSubclassOf(item.AbstractObjectType)))
        {
          var list = item.AbstractObject as IObservableCollection;
          if (list != null)
          {
            list.Add(snippet.RootNode);
            TreeControl.FocusedNode.Rebuild();
          }
        }
      }
    }
    /// <summary>
    /// Needs a focused node with a native object that is either a PathTreeItem or is held in a
    /// container list; otherwise it returns before loading a snippet.
    /// </summary>
    public void ReplaceWithSnippet()
    {
      var node = TreeControl.FocusedNode.NativeObject;
      if (node == null || !(TreeControl.FocusedNode is PathTreeItem || node.GetContainerList() != null))
      {
        return;
      }
      var snippet = LoadSnippet();
      if (snippet == null)
      {
        return;
      }
      var item = this.TreeControl.FocusedNode as PathTreeItem;
      // A node is replaced where its parent holds it: a PathTreeItem's object is recreated from the
      // snippet's root node, a list item takes its place in the list.
      if (item != null)
      {
        item.Recreate(snippet.RootNode, null, false);
      }
      else
      {
        node.GetContainerList()[node.GetContainerList().IndexOf(node)] = snippet.RootNode;
      }
    }
    /// <summary>
    /// A snippet is built from the focused node's object; only if the dialog is confirmed is it
    /// named, described and saved through the snippet manager's SaveAs.
    /// </summary>
    public void SaveSnippet()
    {
      if (TreeControl.FocusedNode == null)
      {
        return;
      }
      var snippet = SiteConfigSnippet.Create(TreeControl.FocusedNode.NativeObject);
      if (snippet == null)
      {
        return;
      }
      var form = new SnippetForm();
      form.Init(snippet);
      if (form.ShowDialog() == DialogResult.OK)
      {
        snippet.Name = form.textBox_Name.Text;
        snippet.Description = form.textBox_Desc.Text;
        this.SiteConfigSnippetManager.Config = snippet;
        this.SiteConfigSnippetManager.SaveAs();
      }
    }
    #endregion

    /// <summary>
    /// Forwards to the main form's status bar.
    /// </summary>
    public void SetStatus(string status)
    {
      MainForm.Instance.SetStatus(status);
    }

    /// <summary>
    /// Opens a non-modal window for the list; the call returns right away.
    /// </summary>
    public void InitExtensionListForm<T>(ExtensionList<T> extensionList) where T : ExtensionWithState
    {
      var form = new ExtensionListForm();
      form.Init(extensionList);
      form.Show();
    }
    public void CloseExtensionListForm()
    {
    }

    /// <summary>
    /// Record storage is flushed before the result panel is cleared; the result-record plugin must
    /// be loaded.
    /// </summary>
    public void ClearResultRecordList()
    {
      Context.RecordStorage.Flush(Context);
      var plugin = this.PluginContext.GetFormPlugin<ResultRecordListFormPlugin>();
      ((ResultRecordListFormPluginControl)plugin.Control).Clear();
    }

    /// <summary>
    /// Candidate filters are built from one element; one candidate is returned without asking
    /// unless showIfOnlyOne is set, and several open a modal picker.
    /// </summary>
    public Filter BuildAndSelectFilter(Context context, IBrowserElement element, bool showIfOnlyOne)
    {
      // build new filters
      var filters = this.Configuration.FilterBuilders.BuildAllFiltersFromElement(context, element);
      if (filters == null || filters.Count == 0)
      {
        Log.Warn("No filters found.");
        return null;
      }
      return SelectFilterFromList(filters, showIfOnlyOne);
    }
    /// <summary>
    /// Multi-element form of the method above; candidates are built with no container element, so
    /// containerElement has no effect on the result.
    /// </summary>
    public Filter BuildAndSelectFilter(Context context, List<IBrowserElement> elements, IBrowserElement containerElement, bool showIfOnlyOne, bool exact)
    {
      // build new filters
      var filters = this.Configuration.FilterBuilders.BuildAllFiltersFromElements(context, elements, null, exact);
      if (filters == null || filters.Count == 0)
      {
        Log.Warn("No filters found.");
        return null;
      }
      return SelectFilterFromList(filters, showIfOnlyOne);
    }


    /// <summary>
    /// For example, one candidate with showIfOnlyOne false returns that filter, while three
    /// candidates open the modal picker and a cancelled dialog returns null.
    /// </summary>
    public Filter SelectFilterFromList(FilterList filters, bool showIfOnlyOne)
    {
      if (filters == null || filters.Count == 0)
      {
        return null;
      }
      if (filters.Count == 1 && !showIfOnlyOne)
      {
        return filters[0];
      }
      return ShowFilterBuilderResultForm(filters, true);
    }

    /// <summary>
    /// Opens the picker non-modally, so the user's choice is not returned; true only means at least
    /// one candidate was found.
    /// </summary>
    public bool BuildAllFiltersFromElement(IBrowserElement element)
    {
      var filters = this.Configuration.FilterBuilders.BuildAllFiltersFromElement(Context, element);
      if (filters == null || filters.Count == 0)
      {
        Log.Warn("No filters found.");
        return false;
      }
      ShowFilterBuilderResultForm(filters, false);
      return true;
    }

    /// <summary>
    /// Non-modal counterpart for several elements; true only means at least one candidate was
    /// found.
    /// </summary>
    public bool BuildAllFiltersFromElements(List<IBrowserElement> elements, IBrowserElement element, bool exact)
    {
      // build new filters
      var filters = this.Configuration.FilterBuilders.BuildAllFiltersFromElements(Context, elements, null, exact);
      if (filters == null || filters.Count == 0)
      {
        Log.Warn("No filters found.");
        return false;
      }
      ShowFilterBuilderResultForm(filters, false);
      return true;
    }

    /// <summary>
    /// An empty list returns null and leaves any open picker alone. Otherwise the previous picker
    /// is closed with a Cancel result, so only one is open at a time. In modal mode the chosen
    /// filter is returned after OK and null after any other result; in non-modal mode the form is
    /// shown and null is returned at once.
    /// </summary>
    public Filter ShowFilterBuilderResultForm(FilterList filters, bool modal)
    {
      if (filters.Count == 0)
      {
        return null;
      }
      FilterBuilderFilters = filters;
      if (FilterBuilderResultForm != null)
      {
        FilterBuilderResultForm.DialogResult = DialogResult.Cancel;
        FilterBuilderResultForm.Close();
      }
      this.FilterBuilderResultForm = new FilterBuilderResultForm();
      this.FilterBuilderResultForm.Init(filters, modal);
      if (modal)
      {
        bool ok = this.FilterBuilderResultForm.ShowDialog() == DialogResult.OK;
        if (!ok)
        {
          return null;
        }
        return this.FilterBuilderResultForm.GetFilter();
      }
      this.FilterBuilderResultForm.Show();
      return null;
    }
  }
}
