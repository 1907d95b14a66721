/*
 * Initialises the process-wide crawler from an init client job. The job's context data goes into a
 * new context built without a site configuration, and the crawler's Init result is returned. Any
 * exception, including a job of the wrong type, is logged and yields false.
 */
using System;
using log4net;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Runtime;
using BelneVo.Core.Runtime.ContextTypes;
using BelneVo.Core.Runtime.Jobs;
using BelneVo.Shared.ClientJobs;
using XmlHelper = BelneVo.Core.Common.XmlHelper;

namespace BelneVo.Crawler.Process.Jobs
{
    public sealed class InitJob : ExecutableJob
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (InitJob));

        public InitJob(JobProcessor jobProcessor, BelneVo.Shared.Job job)
            : base(jobProcessor, job)
        {
        }

        public override bool Execute()
        {
            try
            {
                var initJob = ((InitClientJob) Job);

                var contextData = new SerializableDictionary<string, object>(initJob.Context.Data.ToDictionary());
                // Null is passed for the site configuration, so the context rests on the job's
                // data alone.
                Context context = new NewContext(null, contextData).CreateContext();

                return CrawlerRuntime.Instance.Crawler.Init(context);
            }
            catch (Exception exception)
            {
                Log.Error("", exception);
            }
            // Only an exception leads here.
            return false;
        }
    }
}
