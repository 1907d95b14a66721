/*
 * Makes the process-wide crawler navigate to a navigate client job's URL and returns the crawler's
 * result. A wrong job type or any exception from the crawler is logged and becomes false.
 */
using System;
using log4net;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Runtime.Jobs;
using BelneVo.Shared.ClientJobs;
using XmlHelper=BelneVo.Core.Common.XmlHelper;

namespace BelneVo.Crawler.Process.Jobs
{
    public sealed class NavigateJob : ExecutableJob
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (NavigateJob));

        public NavigateJob(JobProcessor jobProcessor, BelneVo.Shared.Job job)
            : base(jobProcessor, job)
        {
        }

        public override bool Execute()
        {
            try
            {
                var navigateJob = ((NavigateClientJob) Job);

                return (CrawlerRuntime.Instance.Crawler).Navigate(navigateJob.Url);
            }
            catch (Exception exception)
            {
                Log.Error("", exception);
            }
            // Returned only after a caught exception.
            return false;
        }
    }
}
