/*
 * Base for runtime jobs: each one built with new carries the runtime processor type name instead
 * of the client one.
 */
using System.Runtime.Serialization;

namespace BelneVo.Shared.RuntimeJobs
{
    [DataContract]
    public class RuntimeJob : Job
    {        
        public RuntimeJob()
        {
            ProcessorType =
                "BelneVo.Core.Runtime.Jobs.RuntimeJobProcessor";
        }
    }
}
