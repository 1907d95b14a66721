using System;
using System.IO;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Actions;
using BelneVo.Core.Converters;
using BelneVo.Core.Filters;
using Xunit;

namespace BelneVo.Tests
{
    public class CoreFoundationTests
    {
        private static string TempFile()
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".SiteConfig");
        }

        [Fact]
        public void SiteConfigSavedThroughManagerLoadsBackEqual()
        {
            var config = new SiteConfig();
            var site = new Site { Name = "Site", Url = "http://localhost/" };
            config.Sites.Add(site);
            var page = new Page { Name = "List", Url = "http://localhost/list", IsStartPage = true };
            var action = new FieldParseAction();
            var field = new Field { Name = "Title", Path = "/html/body/h1", RootFilter = new TagFilter { StartTag = "<h1>" } };
            field.Converters.Add(new RegexConverter { Regex = "\\d+" });
            action.Fields.Add(field);
            page.Actions.Add(action);
            site.Pages.Add(page);
            site.Pages.Add(new Page { Name = "Detail", Enabled = false });
            string file = TempFile();
            var manager = new SiteConfigManager(null) { Config = config };
            Assert.Equal(file, manager.Save(file));

            var loader = new SiteConfigManager(null);
            string loadedUrl = null;
            loader.Loaded += (s, e) => loadedUrl = e.Url;
            var loaded = loader.Load(Utils.SetUrlScheme("file://", file));
            File.Delete(file);

            Assert.Equal(Utils.SerializeObject(config), Utils.SerializeObject(loaded));
            Assert.Equal("file://" + file, loadedUrl);
            var loadedField = ((FieldParseAction)loaded.Sites[0].Pages[0].Actions[0]).Fields[0];
            Assert.Equal("<h1>", ((TagFilter)loadedField.RootFilter).StartTag);
            Assert.Same(loaded.Sites[0].Pages[0], loadedField.FindParentOfType("Page"));
            Assert.Same(loaded.Sites[0].Pages, loaded.Sites[0].Pages[1].GetContainerList());
            Assert.False(loaded.Sites[0].Pages[1].Enabled);
        }

        [Fact]
        public void MissingOrBrokenFileRaisesErrorAndGivesNull()
        {
            string broken = TempFile();
            File.WriteAllText(broken, "<SiteConfig><Sites>");
            var manager = new SiteConfigManager(null);
            var previous = manager.New();
            int errors = 0;
            manager.Error += (s, e) => errors++;

            Assert.Null(manager.Load(TempFile()));
            Assert.Null(manager.Load(broken));
            File.Delete(broken);
            Assert.Equal(2, errors);
            Assert.Same(previous, manager.Config);
        }

        [Fact]
        public void NewGivesEmptyConfigWithoutUrl()
        {
            var manager = new CrawlerConfigManager(null);
            string url = null;
            manager.Loaded += (s, e) => url = e.Url;

            var config = manager.New();

            Assert.NotNull(config);
            Assert.Same(config, manager.Config);
            Assert.Equal("", url);
            Assert.Null(manager.Url);
            Assert.Empty(new SiteConfigManager(null).New().Sites);
        }
    }
}
