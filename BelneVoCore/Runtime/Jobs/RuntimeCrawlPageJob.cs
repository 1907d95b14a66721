using BelneVo.Core.Classes;
using BelneVo.Shared;
using BelneVo.Shared.RuntimeJobs;

namespace BelneVo.Core.Runtime.Jobs
{
    /// <summary>
    /// Crawls the page of a CrawlPageRuntimeJob, in a new context of the site configuration it
    /// carries, with the crawler of the processor's context and the job's options.
    /// </summary>
    public class RuntimeCrawlPageJob : ExecutableJob
    {
        public RuntimeCrawlPageJob(JobProcessor jobProcessor, Job job)
            : base(jobProcessor, job)
        {
        }

        public override bool Execute()
        {
            var job = (CrawlPageRuntimeJob)Job;
            SiteConfig siteConfig = JobProcessor.Runtime.SiteConfigManager.LoadFromXml(job.SiteConfig);
            return JobProcessor.Context.Crawler.CrawlPage(JobProcessor.Runtime.CreateNewContext(siteConfig), job.PageName, job.Url, job.Options);
        }
    }
}
