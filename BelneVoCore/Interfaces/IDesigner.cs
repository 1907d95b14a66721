using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Events;
using BelneVo.Core.Plugins;
using BelneVo.Core.Runtime;
using BelneVo.Core.Tree;
using BelneVo.Core.UndoFramework;
using BelneVo.Designer.Controller;
using BelneVo.WebBrowser.Base;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// The designer as the plugins, commands, modes and the runtime see it. Controls of the
    /// designer program itself are passed as object.
    /// </summary>
    public interface IDesigner
    {
        event EventHandler<HighlightFilterNodeEventArgs> OnHighlightFilterNode;

        DesignerConfig Configuration { get; }
        Context Context { get; }
        IRuntime Runtime { get; }
        PluginContext PluginContext { get; }
        ActionManager ActionManager { get; }
        HighlightManager HighlightManager { get; }
        TreeConfig TreeConfig { get; }
        ITreeControl TreeControl { get; set; }
        IMacroEditor MacroEditor { get; set; }
        IAbstractWebBrowser CurrentBrowser { get; }
        DockManager DockManager { get; set; }
        MemoEdit LogEdit { get; set; }
        Control PropertyGrid { get; set; }
        Form ClickedElementsForm { get; }
        object WebBrowserContainer { get; set; }
        object PageCrawlersView { get; set; }
        object BrowserFormPluginObject { get; set; }
        bool AllowActions { get; set; }

        void CreateCrawler();
        void InitSiteConfig(SiteConfig siteConfig);
        void CreateTree(string treeConfigFn);
        void Browse();
        void ViewSource();
        void FocusFormPlugin(Type formPluginType);
        void HelpForType(Type type);
        void SetBrowserStatus(string status);
        void SetBrowserStatusText(string text);
        void LoadUrlIntoCurrentTab(string url);
        void LoadUrlIntoNewTab(string url);
        void CloseAllHighlight();
        void HighlightElement(IBrowserElement element);
        List<IBrowserElement> HighlightFilterNode(IFilterable rootNode);

        Site GetSite();
        Page GetPage();
        Field GetField();
        Filter GetFilter();
        Filter GetCurrentFilter();
        IFilterable GetFilterable();
        ActionBase GetAction();
        ParseActionBase GetParseAction();
        Site AddSite();
        Page AddPage();
        ParseActionBase AddParseAction();
        List<IBrowserElement> AddField(Field field);
        void AddSingleField();
        void AddMultipleField();
        void AddLabeledField();
        void AddPathField();
        FilteredAction AddFilteredAction<T>(IBrowserElement element, Filter filter, bool check) where T : FilteredAction, new();
        void RenamePageRefs(Site site, string oldRef, string newRef);
        Page SelectPageByMatcher(IBrowserDocument document);

        void SetNodeFilter(Filter filter);
        void SetFilterDocument(IBrowserElement element);
        void UpdateElementFilter(IBrowserElement element);
        void StoreInput(IBrowserElement element);
        FilterError CheckElementFilterCreate(IBrowserElement element, out Filter filter, bool highlight, List<FilterErrorElement> errorElements);
        bool BuildAllFiltersFromElement(IBrowserElement element);
        bool BuildAllFiltersFromElements(List<IBrowserElement> elements, IBrowserElement element, bool exact);
        Filter BuildAndSelectFilter(Context context, IBrowserElement element, bool showIfOnlyOne);
        Filter BuildAndSelectFilter(Context context, List<IBrowserElement> elements, IBrowserElement containerElement, bool showIfOnlyOne, bool exact);
        Filter SelectFilterFromList(FilterList filters, bool showIfOnlyOne);
        Filter ShowFilterBuilderResultForm(FilterList filters, bool modal);
        void MultipleElementsFilterBuilder();
        void SingleElementFilterBuilder();
        void ExactElementsFilterBuilder();
        void FindCommonAttributes();
        void FilterCreateTest();

        void ExecuteAction();
        void ExecuteActionEngine();
        bool CrawlPage();
        bool CrawlCurrentBrowserPage();
        void StartLocalCrawler(Site site);
        void StartRemoteCrawler(Site site);
        void TestFieldParse();
        void TestWizard();
        void ResetConverterCache();
        void RuntimeConfigEditor();
        void CrawlerConfigEditor();
        void DesignerConfigEditor();
    }
}
