using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BelneVo.Controls.Tree;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Filters;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.Designer;
using BelneVo.Designer.Controller;
using BelneVo.Designer.FormPlugins;
using BelneVo.WebBrowser.Base;
using Xunit;

namespace BelneVo.Tests
{
    /// <summary>The designer's jobs that need no page, with the designer, its tree and the runtime's site
    /// configuration joined as DesignerRuntime joins them, and the tree's menu as the Context menu panel shows it.</summary>
    public class DesignerTests
    {
        static readonly string Data = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
        readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".SiteConfig");
        readonly IRuntime _runtime = RuntimeFactory.GetRuntime(new RuntimeConfiguration());
        readonly Designer.Controller.Designer _designer;

        public DesignerTests()
        {
            _designer = new Designer.Controller.Designer(_runtime, new DesignerConfig()) { TreeControl = new ConfigTreeControl() };
            _runtime.Designer = _designer;
            _runtime.SiteConfigManager.New();
            Loaded();
        }

        void Loaded()
        {
            _designer.InitSiteConfig(_runtime.SiteConfigManager.Config);
            _designer.CreateTree(Path.Combine(Data, "Designer.TreeConfig"));
        }

        SiteConfig Config => _designer.Context.SiteConfig;

        void Menu(object node, string text)
        {
            var item = _designer.TreeControl.GetAbstractObjectTreeItem(node);
            _designer.TreeControl.FocusNode(item);
            var panel = new Panel();
            item.ContextMenu.Show(panel, _designer.TreeControl, item, node, _designer.TreeConfig.GlobalContextMenus);
            panel.Controls[0].Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        void AddSiteWithPages(int pages)
        {
            Menu(Config.Sites, "Add Site");
            for (int i = 0; i < pages; i++)
                Menu(Config.Sites[0].Pages, "Add Page");
        }

        [Fact]
        public void SiteBuiltInTreeIsSavedAndLoadedBack()
        {
            AddSiteWithPages(1);
            Config.Sites[0].Pages[0].Name = "Home";
            _runtime.SiteConfigManager.UpdateConfig(Config);
            Assert.Equal(_file, _runtime.SiteConfigManager.Save(_file));
            _runtime.SiteConfigManager.New();
            Loaded();
            Assert.Empty(Config.Sites);
            _runtime.SiteConfigManager.Load(_file);
            Loaded();
            Assert.Equal("Home", Config.Sites.Single().Pages.Single().Name);
            File.Delete(_file);
        }

        [Fact]
        public void RemovedPageComesBackOnUndo()
        {
            AddSiteWithPages(2);
            var pages = Config.Sites[0].Pages;
            string id = pages[1].Id;
            Menu(pages[1], "Remove");
            Assert.Single(pages);
            Menu(pages[0], "Undo");
            Assert.Equal(id, pages[1].Id);
        }

        [Fact]
        public void FilteredActionIsAddedToThePageAndUndone()
        {
            AddSiteWithPages(1);
            var page = Config.Sites[0].Pages[0];
            _designer.TreeControl.FocusNode(_designer.TreeControl.GetAbstractObjectTreeItem(page));
            var action = _designer.AddFilteredAction<LinkAction>(null, new TagFilter(), false);
            Assert.Same(action, page.Actions.Single());
            _designer.Undo();
            Assert.Empty(page.Actions);
        }

        [Fact]
        public void StoredInputIsUndoneAndWithoutAPageUndoDoesNothing()
        {
            _designer.StoreInput(new FakeInput());
            _designer.Undo();
            AddSiteWithPages(1);
            var page = Config.Sites[0].Pages[0];
            _designer.TreeControl.FocusNode(_designer.TreeControl.GetAbstractObjectTreeItem(page));
            _designer.StoreInput(new FakeInput());
            Assert.Equal("typed", page.Actions.OfType<InputAction>().Single().Value);
            _designer.Undo();
            Assert.Empty(page.Actions);
        }

        [Fact]
        public void SiteIsRemovedFromItsMenu()
        {
            AddSiteWithPages(0);
            Menu(Config.Sites[0], "Remove");
            Assert.Empty(Config.Sites);
        }

        [Fact]
        public void RemoveOnTheListLeavesTheConfigAsItWas()
        {
            AddSiteWithPages(1);
            Menu(Config.Sites[0].Pages, "Remove");
            Assert.Single(Config.Sites.Single().Pages);
        }

        [Fact]
        public void CutPageIsMovedByPaste()
        {
            AddSiteWithPages(1);
            Menu(Config.Sites, "Add Site");
            var page = Config.Sites[0].Pages[0];
            Menu(page, "Cut");
            Menu(Config.Sites[1].Pages, "Paste");
            Assert.Empty(Config.Sites[0].Pages);
            Assert.Same(page, Config.Sites[1].Pages.Single());
        }

        [Fact]
        public void HighlightFilterFromTheMenuHighlightsTheFilter()
        {
            AddSiteWithPages(1);
            _designer.TreeControl.FocusNode(_designer.TreeControl.GetAbstractObjectTreeItem(Config.Sites[0].Pages[0]));
            var filter = new TagFilter();
            _designer.AddFilteredAction<LinkAction>(null, filter, false);
            IFilterable highlighted = null;
            _designer.OnHighlightFilterNode += (s, e) => highlighted = e.Filter;
            Menu(filter, "Highlight filter");
            Assert.Same(filter, highlighted);
        }

        [Fact]
        public void RecentFilesKeepTheOpenedFileOnceAndOutliveARestart()
        {
            _runtime.SiteConfigManager.UpdateConfig(Config);
            _runtime.SiteConfigManager.Save(_file);
            _designer.Configuration.RecentFiles = new System.Collections.Specialized.StringCollection();
            using (var form = new MainForm())
            {
                form.DesignerRuntime.Runtime = _runtime;
                form.DesignerRuntime.Designer = _designer;
                SplashForm.Display();
                _runtime.SiteConfigManager.Load(_file);
                form.InitSiteConfig();
                form.InitSiteConfig();
            }
            string settings = Path.ChangeExtension(_file, ".DesignerConfig");
            new DesignerConfigManager(null) { Config = _designer.Configuration }.Save(settings);
            var loaded = new DesignerConfigManager(null).Load(settings);
            Assert.Equal(new[] { _file }, loaded.RecentFiles.Cast<string>());
            Assert.Equal(_file, loaded.SiteConfigFileName);
            File.Delete(_file);
            File.Delete(settings);
        }

        [Fact]
        public void ShippedDesignerConfigGivesThePanelsAndTreePlugins()
        {
            var config = new DesignerConfigManager(null).Load(Path.Combine(Data, "Default.DesignerConfig"));
            Assert.Equal(15, config.FormPlugins.Count);
            Assert.Equal(7, config.FormPlugins.OfType<ConfigTreeFormPlugin>().Single().TreePlugins.Count);
            Assert.Equal(9, config.BrowserPlugins.Count);
        }

        [Fact]
        public void BrowserThatCannotBeCreatedLeavesNoTab()
        {
            _designer.Configuration.BrowserClass = Utils.Ie9BrowserClass;
            var container = new DesignerWebBrowserContainer { Designer = _designer };
            Assert.Null(container.CreateBrowser());
            Assert.Null(container.CurrentBrowser());
        }

        [Fact]
        public void ReplayedMacroRunsWithTheDesignersContext()
        {
            using (var form = new MainForm())
            {
                form.DesignerRuntime.Designer = _designer;
                _designer.DockManager = form.dockManager1;
                _designer.Configuration.FormPlugins = new DesignerConfigManager(null).Load(Path.Combine(Data, "Default.DesignerConfig")).FormPlugins;
                SplashForm.Display();
                form.InitFormPlugins();
                Mode.Browse.Set();
                _designer.MacroEditor.SetMacroProject(new Core.Macros.MacroProject("C#", "Context.Data[\"replayed\"] = true;"));
                _designer.MacroEditor.ReplayMacro();
            }
            Assert.True(_designer.Context.Data.ContainsKey("replayed"));
        }

        [Fact]
        public void SendLogFileMailsTheLogThroughTheShippedMailSettings()
        {
            // An SMTP server on a free port that takes one mail and gives its lines (netDumbster, under mono, drops
            // every mail with an attachment).
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var mail = Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var reader = new StreamReader(client.GetStream()))
                using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    var lines = new List<string>();
                    writer.WriteLine("220 localhost");
                    for (string line = reader.ReadLine(); line != null && line != "QUIT"; line = reader.ReadLine())
                    {
                        if (line == "DATA")
                        {
                            writer.WriteLine("354 Go on");
                            for (line = reader.ReadLine(); line != null && line != "."; line = reader.ReadLine())
                                lines.Add(line);
                        }
                        writer.WriteLine("250 OK");
                    }
                    writer.WriteLine("221 Bye");
                    return lines;
                }
            });
            // The designer's configuration file pointed at that port, and a log beside it.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string config = Path.Combine(folder, "BelneVo.Designer.exe.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(Data, "BelneVo.Designer.exe.config"))
                .Replace("port=\"2525\"", "port=\"" + ((IPEndPoint)listener.LocalEndpoint).Port + "\""));
            File.WriteAllText(Path.Combine(folder, "BelneVo.Designer.log"), "first line\r\nsecond line\r\n");
            Ui.InProgramDomain(() => Utils.SendLogFile(Path.Combine(
                Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "BelneVo.Designer.log")), config: config);
            bool received = mail.Wait(10000);
            listener.Stop();
            Directory.Delete(folder, true);
            Assert.True(received);
            Assert.Contains("To: " + Utils.ContactAddress, mail.Result);
            // The attachment's base64 lines, after the blank line that ends its headers.
            int headers = mail.Result.FindIndex(line => line.Contains("filename=BelneVo.Designer.log"));
            string base64 = string.Concat(mail.Result.Skip(mail.Result.IndexOf("", headers) + 1).TakeWhile(line => line != ""));
            Assert.Equal("first line\r\nsecond line\r\n", Encoding.UTF8.GetString(Convert.FromBase64String(base64)));
        }
    }
}
