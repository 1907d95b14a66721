using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelneVo.Core.Configuration;
using BelneVo.Core.Interfaces;
using BelneVo.Core.JobStorages;
using BelneVo.Core.Runtime;
using BelneVo.Core.Runtime.Jobs;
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

        [Fact]
        public void LocalJobsFromAddJobFormRunAsTheirExecutableJobs()
        {
            var storage = new FileJobStorage { Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) };
            var processor = new CrawlerJobProcessor { Name = "LocalCrawlerJobProcessor", Storage = storage };
            IRuntime runtime = RuntimeFactory.GetRuntime(new RuntimeConfiguration());
            runtime.Configuration.JobProcessors = new JobProcessorList { processor };
            new CrawlerRuntime(null).Runtime = runtime;
            // "Local job stored" is shown in a message box; close it once it is up.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            timer.Start();
            int count = Get<ToolStripDropDownButton>(new AddJobForm(), "toolStripDropDownButton_Crawler").DropDownItems.Count;
            for (int i = 0; i < count; i++)
            {
                var form = new AddJobForm();
                Get<ToolStripDropDownButton>(form, "toolStripDropDownButton_Crawler").DropDownItems[i].PerformClick();
                Get<ToolStripButton>(form, "toolStripButton_SaveLocalJob").PerformClick();
            }
            timer.Stop();
            runtime.Configuration.JobProcessors = null;

            var picked = new List<string>();
            Job job;
            while ((job = storage.GetJob(typeof(CrawlerJobProcessor).FullName)) != null)
                picked.Add(job.GetType().Name + " " + processor.CreateExecutableJob(job).GetType().Name);
            picked.Sort();
            Assert.Equal(new[] { "BrowserShotClientJob BrowserShotJob", "CrawlPageClientJob CrawlPageJob", "InitClientJob InitJob",
                "NavigateClientJob NavigateJob", "PostDataClientJob PostDataJob" }, picked);
        }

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
