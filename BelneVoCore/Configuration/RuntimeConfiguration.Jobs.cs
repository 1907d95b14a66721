using BelneVo.Core.Runtime.Jobs;

namespace BelneVo.Core.Configuration
{
    public partial class RuntimeConfiguration
    {
        /// <summary>
        /// The job processors the crawler process runs; null when the configuration names none.
        /// </summary>
        public JobProcessorList JobProcessors { get; set; }
    }
}
