using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using BelneVo.Core.Configuration;
using BelneVo.Core.JobStorages;
using BelneVo.Core.Runtime;
using BelneVo.Crawler.Process;
using BelneVo.Shared;
using BelneVo.Shared.RuntimeJobs;
using log4net.Appender;
using Xunit;

namespace BelneVo.Tests
{
    public class CrawlerProcessTests
    {
        private static T Get<T>(AddJobForm form, string name)
        {
            return (T)typeof(AddJobForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Serves a crawler-manager stand-in on a free loopback port, which the runtime configuration names, and opens the
        /// worker's window as Program does: once it is shown, CrawlerRuntime starts the runtime, the crawler and the job
        /// processors.
        /// </summary>
        private static ServiceHost StartWorker()
        {
            ServiceHost host = CrawlerManagerServiceTests.Serve(out string url);
            RuntimeFactory.GetRuntime(new RuntimeConfiguration { CrawlerManagerUrl = url });
            var form = new MainForm();
            form.Show();
            Assert.True(Ui.Until(() => CrawlerRuntime.Instance.Crawler != null));
            return host;
        }

        [Fact]
        public void WorkerStartsItsRuntimeWithProcessorsForTheJobFolder() => Ui.InProgramDomain(() =>
        {
            using (StartWorker())
            {
                string crawled = null;
                CrawlerRuntime.Instance.Crawler.CrawlPageBegin += (s, e) => crawled = e.Page.Name + " " + e.Url;
                var folder = new FileJobStorage();
                string result = Path.Combine(folder.Folder, folder.StoreJob(new CrawlPageRuntimeJob
                    { SiteConfig = BelneVo.Core.Common.Utils.SerializeObject(RuntimeTests.CreateSiteConfig()), PageName = "Start", Url = "http://localhost/" }) + ".result");
                Assert.True(Ui.Until(() => File.Exists(result)));
                Assert.Equal("Start http://localhost/", crawled);
            }
        });

        [Fact]
        public void LocalJobsFromAddJobFormRunAsTheirExecutableJobs() => Ui.InProgramDomain(() =>
        {
            var jobs = new List<Job>();
            // "Local job stored" is shown in a message box; close it once it is up.
            using (StartWorker())
            using (Ui.OnDialog(f => f.Close()))
            {
                int count = Get<ToolStripDropDownButton>(new AddJobForm(), "toolStripDropDownButton_Crawler").DropDownItems.Count;
                for (int i = 0; i < count; i++)
                {
                    var form = new AddJobForm();
                    Get<ToolStripDropDownButton>(form, "toolStripDropDownButton_Crawler").DropDownItems[i].PerformClick();
                    jobs.Add((Job)Get<PropertyGrid>(form, "propertyGrid1").SelectedObject);
                    Get<ToolStripButton>(form, "toolStripButton_SaveLocalJob").PerformClick();
                }
                Func<Job, string> result = job => Path.Combine(new FileJobStorage().Folder, job.Id + ".result");
                Assert.True(Ui.Until(() => jobs.All(job => File.Exists(result(job)))));
                // Here only InitJob can succeed: the others need the page that IE would show.
                Assert.Equal(new[] { "BrowserShotClientJob Errors", "CrawlPageClientJob Errors", "InitClientJob Succeeded", "NavigateClientJob Errors", "PostDataClientJob Errors" },
                    jobs.Select(job => job.GetType().Name + (File.ReadAllText(result(job)).Contains("Succeeded") ? " Succeeded" : " Errors")).OrderBy(s => s));
            }
        });

        [Fact]
        public void JobSentToTheServerIsRunByTheWorkersRemoteProcessor() => Ui.InProgramDomain(() =>
        {
            // The stand-in writes on the console what it is sent.
            var console = new StringWriter();
            var synchronized = TextWriter.Synchronized(console);
            Console.SetOut(synchronized);
            // "AddJob failed" would be shown in a message box.
            using (StartWorker())
            using (Ui.OnDialog(f => f.Close()))
            {
                var form = new AddJobForm();
                Get<ToolStripDropDownButton>(form, "toolStripDropDownButton_Crawler").DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == "InitClientJob").PerformClick();
                Get<ToolStripButton>(form, "toolStripButton_SendJob").PerformClick();
                Assert.True(Ui.Until(() => { lock (synchronized) return console.ToString().Contains("Job 1 ended: Succeeded"); }));
            }
        });

        [Fact]
        public void UnknownJobTypeIsLoggedAndSkipped()
        {
            var log = new MemoryAppender();
            log4net.Config.BasicConfigurator.Configure(log);

            Assert.Null(new CrawlerJobProcessor().CreateExecutableJob(new CrawlPageRuntimeJob()));
            Assert.Contains(log.GetEvents(), e => e.RenderedMessage == "Job is not supported: " + typeof(CrawlPageRuntimeJob));
        }
    }
}
