using System;
using BelneVo.Shared;

namespace BelneVo.Core.JobStorages
{
    /// <summary>
    /// Where a job processor's jobs are kept until it runs them.
    /// </summary>
    [Serializable]
    public abstract class JobStorage
    {
        /// <summary>
        /// Keeps the job; gives its id, or null when it could not be stored.
        /// </summary>
        public abstract string StoreJob(Job job);

        /// <summary>
        /// Hands out the next job for the processor class named (Job.ProcessorType; a job naming
        /// none goes to any), once; null when there is none.
        /// </summary>
        public abstract Job GetJob(string processorType);

        /// <summary>
        /// Records how a job handed out ended.
        /// </summary>
        public abstract void SetJobResult(Job job, JobResult result);
    }
}
