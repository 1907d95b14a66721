using System;
using System.Threading;
using System.Xml.Serialization;
using BelneVo.Core.Interfaces;
using BelneVo.Core.JobStorages;
using BelneVo.Shared;
using log4net;

namespace BelneVo.Core.Runtime.Jobs
{
    /// <summary>
    /// Takes the jobs meant for its class (Job.ProcessorType) from its Storage, one at a time,
    /// makes each the ExecutableJob that runs it, runs it and gives the outcome back to the
    /// storage. Started, it does so on a thread of its own, looking for new jobs every second.
    /// </summary>
    [Serializable]
    public abstract class JobProcessor
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(JobProcessor));

        private const int PollIntervalMs = 1000;

        [NonSerialized]
        private Thread _thread;
        private volatile bool _stopped;

        public string Name { get; set; }

        public JobStorage Storage { get; set; }

        [XmlIgnore]
        public IRuntime Runtime { get; private set; }

        /// <summary>
        /// The context the jobs run in; it holds the crawler.
        /// </summary>
        [XmlIgnore]
        public Context Context { get; private set; }

        public abstract ExecutableJob CreateExecutableJob(Job job);

        public virtual bool Init(Context context)
        {
            Context = context;
            Runtime = RuntimeFactory.GetRuntime();
            if (Storage != null)
                return true;
            Log.Error(Name + " has no job storage");
            return false;
        }

        public void Start()
        {
            _stopped = false;
            _thread = new Thread(() =>
            {
                while (!_stopped)
                {
                    if (!ProcessNextJob())
                        Thread.Sleep(PollIntervalMs);
                }
            }) { IsBackground = true, Name = Name };
            _thread.Start();
        }

        public void Stop()
        {
            _stopped = true;
        }

        /// <summary>
        /// Runs the next job of the storage meant for this processor; false when there is none.
        /// </summary>
        private bool ProcessNextJob()
        {
            Job job;
            try
            {
                job = Storage.GetJob(GetType().FullName);
            }
            catch (Exception ex)
            {
                Log.Error(Name + " cannot read jobs", ex);
                return false;
            }
            if (job == null)
                return false;

            var result = new JobResult { JobId = job.Id, State = ResultState.Errors };
            try
            {
                ExecutableJob executableJob = CreateExecutableJob(job);
                if (executableJob != null && executableJob.Execute())
                    result.State = ResultState.Succeeded;
            }
            catch (Exception ex)
            {
                Log.Error(Name + ": " + job + " failed", ex);
                result.Errors.Add(new JobError(ex, "Error"));
            }
            Log.Info(Name + ": " + job + " " + result.State);
            Storage.SetJobResult(job, result);
            return true;
        }
    }
}
