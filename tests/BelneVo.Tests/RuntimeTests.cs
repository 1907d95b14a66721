using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Fields;
using BelneVo.Core.JobStorages;
using BelneVo.Core.Runtime;
using BelneVo.Core.Runtime.Jobs;
using BelneVo.Shared;
using BelneVo.WebBrowser.Base;
using Xunit;

namespace BelneVo.Tests
{
    [DataContract]
    public class TestJob : Job
    {
        public TestJob()
        {
            ProcessorType = typeof(TestJobProcessor).FullName;
        }
    }

    /// <summary>
    /// Follows CrawlerJobProcessor: a job kind it knows becomes its executable job, another gives null.
    /// </summary>
    public class TestJobProcessor : JobProcessor
    {
        public readonly List<string> Steps = new List<string>();

        public override ExecutableJob CreateExecutableJob(Job job)
        {
            Steps.Add("create " + job.GetType().Name);
            return job is TestJob ? new TestExecutableJob(this, job) : null;
        }
    }

    public class TestExecutableJob : ExecutableJob
    {
        public TestExecutableJob(JobProcessor jobProcessor, Job job) : base(jobProcessor, job)
        {
        }

        public override bool Execute()
        {
            ((TestJobProcessor)JobProcessor).Steps.Add("execute " + Job.Id);
            return true;
        }
    }

    public class RuntimeTests
    {
        internal static SiteConfig CreateSiteConfig()
        {
            var siteConfig = new SiteConfig();
            var site = new Site { Url = "http://localhost/" };
            site.Pages.Add(new Page { Name = "Start", Url = "http://localhost/", IsStartPage = true });
            siteConfig.Sites.Add(site);
            return siteConfig;
        }

        [Fact]
        public void StoredJobsAreRunOnceByTheirProcessor()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var storage = new FileJobStorage { Folder = folder };
            string id = storage.StoreJob(new TestJob());
            string unsupported = storage.StoreJob(new Job { ProcessorType = typeof(TestJobProcessor).FullName });
            string other = storage.StoreJob(new Job { ProcessorType = "Other" });
            var processor = new TestJobProcessor { Name = "Local", Storage = storage };
            var processors = new JobProcessorList { processor };
            Assert.True(processors.Init(new Context()));
            processors.StartAll();
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(folder, unsupported + ".result")); i++)
                Thread.Sleep(100);
            processors["Local"].Stop();

            Assert.Equal(new[] { "create TestJob", "execute " + id, "create Job" }, processor.Steps);
            Assert.Contains("Succeeded", File.ReadAllText(Path.Combine(folder, id + ".result")));
            Assert.Contains("Errors", File.ReadAllText(Path.Combine(folder, unsupported + ".result")));
            Assert.True(File.Exists(Path.Combine(folder, other + ".job")));
            Assert.Empty(Directory.GetFiles(folder, "*.run"));
        }

        [Fact]
        public void SiteCrawlCreatesAndReleasesItsContext()
        {
            var runtime = RuntimeFactory.GetRuntime(new RuntimeConfiguration());
            runtime.CrawlerConfig = new CrawlerConfig();
            var siteConfig = CreateSiteConfig();
            var events = new List<string>();
            var both = new CountdownEvent(2);
            // The events are posted to the synchronization context of the thread that made the shared runtime; the test
            // runner's runs them on threads of its own, in no set order. So both are waited for, other crawls' are left out.
            runtime.ContextManager.ContextCreated += (s, e) => { if (e.Context.SiteConfig == siteConfig) { lock (events) events.Add("created " + (e.Context.Crawler is CrawlerBase)); both.Signal(); } };
            runtime.ContextManager.ContextReleased += (s, e) => { if (e.Context.SiteConfig == siteConfig) { lock (events) events.Add("released"); both.Signal(); } };

            runtime.CrawlSite(siteConfig.Sites[0]);

            Assert.True(both.Wait(10000));
            Assert.Equal(new[] { "created True", "released" }, events.OrderBy(e => e));
        }

        [Fact]
        public void SiteCrawlWithAParseActionLeavesARecordsFile()
        {
            var doc = new FakeDocument();
            var span = (FakeElement)new FakeElement("span").Add(new FakeText("Widget"));
            doc.Add(new FakeElement("html").Add(new FakeElement("body").Add(span)));
            var browser = new Recorder<IAbstractWebBrowser>();
            browser.Returns["get_Document"] = doc;
            browser.Returns["get_InvokeRequired"] = false;
            var runtime = RuntimeFactory.GetRuntime(new RuntimeConfiguration());
            runtime.CrawlerConfig = new CrawlerConfig { BrowserToUse = browser.Object };
            var site = CreateSiteConfig().Sites[0];
            site.Name = "Shop" + Guid.NewGuid().ToString("N");
            site.Pages[0].Url = null;
            site.Pages[0].Actions.Add(new FieldParseAction { Fields = { SingleField.Create(span) } });
            var released = new ManualResetEvent(false);
            runtime.ContextManager.ContextReleased += (s, e) => released.Set();

            runtime.CrawlSite(site);

            Assert.True(released.WaitOne(10000));
            string file = Assert.Single(Directory.GetFiles(Utils.GetFolder(), site.Name + "*.Records.xml"));
            Assert.Contains("Widget", File.ReadAllText(file));
            site.DeleteOutput();
        }
    }
}
