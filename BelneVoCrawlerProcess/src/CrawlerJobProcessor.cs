/*
 * Turns a stored job into the executable job that runs it. It picks one of five crawler job
 * classes by testing the job's runtime type, and passes this processor and the job to the new
 * instance.
 */
using log4net;
using BelneVo.Core.JobStorages;
using BelneVo.Core.Runtime.Jobs;
using BelneVo.Crawler.Process.Jobs;
using BelneVo.Shared;
using BelneVo.Shared.ClientJobs;

namespace BelneVo.Crawler.Process
{
    [System.Serializable]
    public sealed class CrawlerJobProcessor : JobProcessor
    {
        #region CreateExecutableJob

        private static readonly ILog Log = LogManager.GetLogger(typeof(CrawlerJobProcessor));

        public override ExecutableJob CreateExecutableJob(Job job)
        {
            // A null job gives null without logging anything.
            if (job == null)
            {
                return null;
            }

            ExecutableJob executableJob = null;

            // The type tests run in order, so a job type that derives from more than one listed
            // type goes to the first match.
            if (job is CrawlPageClientJob)
            {
                executableJob = new CrawlPageJob(this, job);
            }
            else if (job is NavigateClientJob)
            {
                executableJob = new NavigateJob(this, job);
            }
            else if (job is PostDataClientJob)
            {
                executableJob = new PostDataJob(this, job);
            }
            else if (job is BrowserShotClientJob)
            {
                executableJob = new BrowserShotJob(this, job);
            }
            else if (job is InitClientJob)
            {
                executableJob = new InitJob(this, job);
            }
            else
            {
                // Unsupported types are only logged, and the method returns null just as it does
                // for a null job.
                Log.Error("Job is not supported: " + job.GetType());
            }

            return executableJob;
        }

        #endregion
    }
}
