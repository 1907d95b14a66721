/*
 * Runs a job through its processor without overriding anything, so all of its behaviour comes from
 * ExecutableJob.
 */
using BelneVo.Core.Crawlers;
using BelneVo.Core.Runtime.Jobs;
using BelneVo.Shared;
using BelneVo.Shared.ClientJobs;
using DbContext = BelneVo.Core.Configuration.DbContext;

namespace BelneVo.Crawler.Process.Jobs
{
    public sealed class BrowserShotJob : ExecutableJob
    {
        public BrowserShotJob(JobProcessor jobProcessor, Job job)
            : base(jobProcessor, job)
        {
        }
    }
}
