using System;
using System.Xml.Serialization;
using BelneVo.Core.Runtime;
using BelneVo.Core.Services;
using BelneVo.Shared;

namespace BelneVo.Core.JobStorages
{
    /// <summary>
    /// Jobs kept by the crawler-manager server: stored there and handed out from there, each once.
    /// </summary>
    [Serializable]
    public class WebJobStorage : JobStorage
    {
        [NonSerialized]
        private CrawlerManagerService _service;

        /// <summary>
        /// The runtime's service unless another is set.
        /// </summary>
        [XmlIgnore]
        public CrawlerManagerService Service
        {
            get { return _service ?? RuntimeFactory.GetRuntime().CrawlerManagerService; }
            set { _service = value; }
        }

        public override string StoreJob(Job job)
        {
            long id = Service.AddJob(job);
            return id == 0 ? null : id.ToString();
        }

        public override Job GetJob(string processorType)
        {
            return Service.GetJob(processorType);
        }

        public override void SetJobResult(Job job, JobResult result)
        {
            Service.SetJobResult(result);
        }
    }
}
