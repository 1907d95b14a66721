/*
 * Runs a crawl-page client job on the process-wide crawler. It rebuilds a site configuration from
 * the job's XML, puts the job's context data into a new context, and asks the crawler to crawl the
 * named page at the job's URL with its options. Any exception is logged and reported as false.
 */
using System;
using log4net;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Runtime;
using BelneVo.Core.Runtime.ContextTypes;
using BelneVo.Core.Runtime.Jobs;
using BelneVo.Shared.ClientJobs;
using XmlHelper=BelneVo.Core.Common.XmlHelper;

namespace BelneVo.Crawler.Process.Jobs
{
    public sealed class CrawlPageJob : ExecutableJob
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(CrawlPageJob));

        public CrawlPageJob(JobProcessor jobProcessor, BelneVo.Shared.Job job)
            : base(jobProcessor, job)
        {
        }

        public override bool Execute()
        {
            try
            {
                // A job of another type throws here; the catch below turns that into false.
                var crawlPageJob = ((CrawlPageClientJob) Job);
                SiteConfig siteConfig = JobProcessor.Runtime.SiteConfigManager.LoadFromXml(crawlPageJob.SiteConfig);
                var contextData =
                    new SerializableDictionary<string, object>(crawlPageJob.Context.Data.ToDictionary());
                // Unlike InitJob, the context here is built with the loaded site configuration.
                Context context = new NewContext(siteConfig, contextData).CreateContext();

                return ((CrawlerRuntime.Instance.Crawler)).CrawlPage(context, crawlPageJob.PageName, crawlPageJob.Url, crawlPageJob.Options);
            }
            catch (Exception exception)
            {
                Log.Error("", exception);
            }
            // Reached only after an exception; otherwise the crawler's result is returned above.
            return false;
        }
    }
}
