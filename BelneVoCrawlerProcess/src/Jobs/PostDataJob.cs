/*
 * Passes a post-data client job's URL and data to the process-wide crawler's PostData and returns
 * its result. Any exception, including one from a job of another type, is logged and becomes
 * false.
 */
using System;
using log4net;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Runtime.Jobs;
using BelneVo.Shared.ClientJobs;
using XmlHelper = BelneVo.Core.Common.XmlHelper;

namespace BelneVo.Crawler.Process.Jobs
{
    public sealed class PostDataJob : ExecutableJob
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (PostDataJob));

        public PostDataJob(JobProcessor jobProcessor, BelneVo.Shared.Job job)
            : base(jobProcessor, job)
        {
        }

        public override bool Execute()
        {
            try
            {
                var postDataJob = ((PostDataClientJob) Job);

                return (CrawlerRuntime.Instance.Crawler).PostData(postDataJob.Url, postDataJob.Data);
            }
            catch (Exception exception)
            {
                Log.Error("", exception);
            }
            // Reached only when the try block threw.
            return false;
        }
    }
}
