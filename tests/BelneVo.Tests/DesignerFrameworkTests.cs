using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Configuration;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Macros;
using BelneVo.Core.Plugins;
using BelneVo.Core.Runtime;
using BelneVo.Core.Tree;
using BelneVo.Core.Tree.TreeItems;
using BelneVo.Core.UndoFramework;
using BelneVo.Designer.Controller;
using BelneVo.Designer.Modes;
using BelneVo.WebBrowser.Base;
using DevExpress.XtraBars.Docking;
using Xunit;

namespace BelneVo.Tests
{
    /// <summary>Records the calls made on an interface; a property or method returns the value set for its name.</summary>
    public class Recorder<T> : RealProxy
    {
        public readonly List<string> Calls = new List<string>();
        public readonly Dictionary<string, object> Returns = new Dictionary<string, object>();
        public Recorder() : base(typeof(T)) { }
        public T Object => (T)GetTransparentProxy();
        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Calls.Add(call.MethodName + "(" + string.Join(",", call.Args) + ")");
            Returns.TryGetValue(call.MethodName, out var value);
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }

    public class DesignerFrameworkTests
    {
        class Rename : Command
        {
            readonly AbstractNode _node; readonly string _name; string _old;
            public Rename(AbstractNode node, string name) { _node = node; _name = name; }
            protected override void ExecuteCore() { _old = _node.Name; _node.Name = _name; }
            protected override void UnExecuteCore() { _node.Name = _old; }
        }

        class AddPage : Command
        {
            readonly Site _site; readonly Page _page = new Page { Name = "p" };
            public AddPage(Site site) { _site = site; }
            protected override void ExecuteCore() { _site.Pages.Add(_page); }
            protected override void UnExecuteCore() { _site.Pages.Remove(_page); }
        }

        [Fact]
        public void UndoAndRedoOfCommandsRestoreTheConfig()
        {
            var site = new Site { Name = "a" };
            var manager = new ActionManager();
            manager.RecordAction(new Rename(site, "b"));
            manager.RecordAction(new AddPage(site));
            manager.Undo();
            manager.Undo();
            Assert.Equal("a", site.Name);
            Assert.Empty(site.Pages);
            Assert.Null(manager.History.GetLastAction<Rename>());
            manager.Redo();
            manager.Redo();
            Assert.Equal("b", site.Name);
            Assert.Single(site.Pages);
            manager.Undo();
            manager.RecordAction(new Rename(site, "c"));
            manager.Redo();
            Assert.Empty(site.Pages);
        }

        class FakeTree : ITreeControl
        {
            public List<TreeItem> Updated = new List<TreeItem>();
            public TreeItem Root { get; set; }
            public TreeItem FocusedNode { get; set; }
            public string FocusedNodeById { get => FocusedNode?.AbstractObject?.Id; set => FocusedNode = Root.FindById(value); }
            public T GetSelectedNodeParentOfType<T>() where T : class => FocusedNode?.GetParentOfType<T>();
            public TreeItem GetAbstractObjectTreeItem(object o) => Root.FindByObject(o);
            public void FocusNode(TreeItem item) => FocusedNode = item;
            public void ExpandNode(TreeItem item) { }
            public void CollapseNode(TreeItem item) { }
            public void UpdateTreeItem(TreeItem item) => Updated.Add(item);
            public void ExpandAll() { }
            public void CollapseAll() { }
            public void Clear() => Root = null;
        }

        [Fact]
        public void TreeConfigFromFileBuildsTheItemsOfASiteConfig()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<TreeConfig><Nodes><TreeNodeConfig Type=\"Page\" Children=\"Actions\">" +
                "<ContextMenu><TreeMenuItem Text=\"Start page\" Method=\"SetStartPage\" /></ContextMenu></TreeNodeConfig>" +
                "<TreeNodeConfig Type=\"Site\" Children=\"Pages\" /></Nodes></TreeConfig>");
            var config = new TreeConfigManager(null).Load(file);
            var siteConfig = new SiteConfig();
            var site = new Site { Name = "s" };
            site.Pages.Add(new Page { Name = "p" });
            siteConfig.Sites.Add(site);
            var tree = new FakeTree();
            new TreeConfigBuilder(siteConfig.Tree, config, null, tree).Build();
            new TreeControlBuilder(tree, config).Build();

            var pages = (CollectionTreeItem)site.TreeItem.Children.Single();
            Assert.Equal(typeof(Page), pages.AbstractObjectType);
            var page = pages.Children.Single();
            Assert.Same(site.Pages[0], page.NativeObject);
            Assert.Equal("Actions", ((CollectionTreeItem)page.Children.Single()).PropertyName);
            Assert.Equal("Start page", page.ContextMenu.Items.Single().Text);
            Assert.Same(tree.Root, tree.Updated.Single());

            tree.FocusNode(page);
            Assert.Same(site, tree.GetSelectedNodeParentOfType<Site>());
            site.Pages.Add(new Page { Name = "q" });
            Assert.Equal(2, ((CollectionTreeItem)site.TreeItem.Children.Single()).Children.Count);
        }

        class Plugin : BrowserPlugin
        {
            public List<string> Log;
            public override void OnMouseDown(object sender, BrowserMouseEventArgs e) => Log.Add("mouse" + Priority);
            public override void Initialized() => Log.Add("init" + Priority);
        }

        class Tree : TreePlugin
        {
            public List<string> Log;
            public override void OnMouseDown(object sender, TreeControlMouseEventArgs e) => Log.Add("tree");
        }

        [System.ComponentModel.DisplayName("Panel")]
        class Form : FormPlugin
        {
            public override FormPluginControl CreateControl() => new FormPluginControl();
        }

        [Fact]
        public void PluginListsReachEveryPlugin()
        {
            var log = new List<string>();
            var browserPlugins = new BrowserPluginList { new Plugin { Log = log, Priority = 1 }, new Plugin { Log = log, Priority = 100 } };
            browserPlugins.Init(new PluginContext(null), null);
            browserPlugins.OnMouseDown(this, null);
            var treePlugins = new TreePluginList { new Tree { Log = log }, new Tree { Log = log } };
            treePlugins.Init(null, null);
            treePlugins.OnMouseDown(this, null);
            Assert.Equal(new[] { "init100", "init1", "mouse100", "mouse1", "tree", "tree" }, log);

            var designer = new Recorder<IDesigner>();
            var dockManager = new DockManager(null);
            designer.Returns["get_DockManager"] = dockManager;
            var context = new PluginContext(designer.Object) { FormPlugins = new FormPluginList { new Form(), new Form() } };
            var raised = new List<FormPlugin>();
            context.FormPlugins.InitFormPlugin += (s, e) => raised.Add(e.FormPlugin);
            context.FormPlugins.Init(context);
            Assert.Equal(context.FormPlugins, raised);
            Assert.All(context.FormPlugins, p => Assert.True(p.IsInitialized && p.Control.FormPlugin == p && p.Control.Parent.Parent.Text == "Panel"));
            Assert.Equal(2, dockManager.Panels.Count);
        }

        [Fact]
        public void RecordedMacroRunsAgainstTheBrowserAndABrokenOneReportsErrors()
        {
            var browser = new Recorder<IAbstractWebBrowser>();
            browser.Returns["get_IsBusy"] = false;
            browser.Returns["get_ReadyState"] = BrowserReadyState.Complete;
            var host = new MacroHost(null, new MacroProject("C#", "Browser.Navigate(\"http://localhost/a\");\r\nWaitForComplete();\r\nBrowser.Stop();")) { Browser = browser.Object };
            host.Run(false);
            Assert.Equal(new[] { "Navigate(http://localhost/a)", "get_IsBusy()", "get_ReadyState()", "Stop()" }, browser.Calls);

            var broken = new MacroHost(null, new MacroProject("C#", "Browser.Navigate(\"x\");\nBrowser.Nothing();"));
            Assert.Null(broken.Run(false));
            Assert.Contains(broken.Errors, e => e.StartsWith("line 2:"));
        }

        [Fact]
        public void LinkSelectModeKeepsTheClickedLinksOnly()
        {
            var mode = new LinkSelectMode();
            var link = new FakeAnchor("href=/next");
            mode.Click(link, "/HTML[0]/BODY[0]/A[0]");
            mode.Click(new FakeElement("b"), "/HTML[0]/BODY[0]/B[0]");
            Assert.Equal(new IBrowserElement[] { link }, mode.GetClickedHtmlElements());
        }

        [Fact]
        public void RepeatedModeStartsOverAfterEachCompletion()
        {
            new Designer.Controller.Designer(RuntimeFactory.GetRuntime(new RuntimeConfiguration()), new DesignerConfig());
            Mode.OnSetEvent approve = m => true;
            Mode.OnSet += approve;
            var mode = new Mode { RequiredClickCount = 1, Repeat = true };
            int completed = 0;
            mode.ClicksCompleted += () => completed++;
            mode.Set();
            mode.Click(new FakeElement("b"), "/B[0]");
            mode.Click(new FakeElement("i"), "/I[0]");
            Mode.OnSet -= approve;
            Assert.Equal(2, completed);
        }
    }
}
