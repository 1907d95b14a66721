using BelneVo.Shared;
using log4net;

namespace BelneVo.Core.Runtime.Jobs
{
    /// <summary>
    /// A job as its processor runs it. Subclasses do the work in Execute.
    /// </summary>
    public class ExecutableJob
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ExecutableJob));

        protected ExecutableJob(JobProcessor jobProcessor, Job job)
        {
            JobProcessor = jobProcessor;
            Job = job;
        }

        public JobProcessor JobProcessor { get; private set; }

        public Job Job { get; private set; }

        /// <summary>
        /// True when the job was done; a job kind that does not say how to run fails.
        /// </summary>
        public virtual bool Execute()
        {
            Log.Error("No way to run " + Job + " is defined");
            return false;
        }
    }
}
