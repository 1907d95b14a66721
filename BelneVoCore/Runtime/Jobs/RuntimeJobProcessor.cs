using System;
using BelneVo.Shared;
using BelneVo.Shared.RuntimeJobs;
using log4net;

namespace BelneVo.Core.Runtime.Jobs
{
    /// <summary>
    /// Runs the runtime jobs (RuntimeJob routes them here).
    /// </summary>
    [Serializable]
    public sealed class RuntimeJobProcessor : JobProcessor
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RuntimeJobProcessor));

        public override ExecutableJob CreateExecutableJob(Job job)
        {
            if (job is CrawlPageRuntimeJob)
                return new RuntimeCrawlPageJob(this, job);
            Log.Error("Job is not supported: " + job.GetType());
            return null;
        }
    }
}
