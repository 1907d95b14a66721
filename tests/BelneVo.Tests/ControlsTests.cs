using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelneVo.Controls.PageCrawlersView;
using BelneVo.Controls.Tree;
using BelneVo.Core.Classes;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Runtime;
using BelneVo.Core.Tree;
using BelneVo.Shared;
using Xunit;

namespace BelneVo.Tests
{
    public class ControlsTests
    {
        static IEnumerable<string> Texts(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(Texts(n.Nodes)));

        [Fact]
        public void ConfigTreeControlShowsASiteConfigAndReportsTheFocusedItem()
        {
            var site = new Site { Name = "Shop" };
            site.Pages.Add(new Page { Name = "Home" });
            var siteConfig = new SiteConfig();
            siteConfig.Sites.Add(site);
            var config = new TreeConfig { ExpandLevel = 1 };
            config.Nodes.Add(new TreeNodeConfig { Type = "Page", Children = "" });
            var control = new ConfigTreeControl();
            using (var form = new Form())
            {
                form.Controls.Add(control);
                form.CreateControl();
                new TreeConfigBuilder(siteConfig.Tree, config, null, control).Build();
                new TreeControlBuilder(control, config).Build();
                var tree = (TreeView)control.Controls[0];
                Assert.Contains("Home", Texts(tree.Nodes));

                // A page added to the site is shown: its list's item is rebuilt and the control follows.
                var list = new Page { Name = "List" };
                site.Pages.Add(list);
                Assert.Contains("List", Texts(tree.Nodes));

                var focused = new List<TreeItem>();
                control.FocusedNodeChanged += (s, e) => focused.Add(e.TreeItem);
                control.FocusedNodeById = list.Id;
                Assert.Same(list, focused.Single().NativeObject);
                Assert.Same(site, control.GetSelectedNodeParentOfType<Site>());
            }
        }

        class Crawler : CrawlerBase
        {
            public override bool Init(Context context) => true;
            public override bool CrawlPage(Context ctx, string pageName, string url, CrawlPageOptions options) => false;
        }

        [Fact]
        public void PageCrawlersViewRemovesTheItemOfTheReleasedCrawler()
        {
            var view = new PageCrawlersView();
            var first = new Crawler { Id = "1" };
            using (var form = new Form())
            {
                form.Controls.Add(view);
                form.CreateControl();
                view.AddItem(new PageCrawlerItem(first));
                view.AddItem(new PageCrawlerItem(new Crawler { Id = "2" }));
                view.RemoveItemByCrawler(first);
                var rows = ((ListView)view.Controls[0]).Items;
                Assert.Equal("2", rows.Cast<ListViewItem>().Single().Text);
            }
        }
    }
}
