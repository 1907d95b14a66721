/*
 * Base data contract for every job: identity, owning client, time, payload text, type and
 * processor names, and a JobContext. The KnownType attribute names GetAllKnownTypes, which
 * DataContractSerializer calls so that subclasses can travel wherever a Job is declared. That list
 * is computed once and cached in a static field. Members marked EmitDefaultValue = false are
 * omitted when they are zero, default or null.
 */
using System.Linq;
using System.Runtime.Serialization;
using BelneVo.Utilities;

namespace BelneVo.Shared
{
    [KnownType("GetAllKnownTypes")]
    [DataContract]
    public class Job
    {
        /// <summary>
        /// Cache for GetAllKnownTypes; null until the first call.
        /// </summary>
        private static System.Type[] _jobTypes;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [DataMember(EmitDefaultValue = false)]
        public long Id { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [DataMember(EmitDefaultValue = false)]
        public long ClientId { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [DataMember(EmitDefaultValue = false)]
        public System.DateTime Time { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [DataMember]
        public string Xml { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [DataMember]
        public string Type { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [DataMember]
        public string ProcessorType { get; set; }

        [DataMember]
        public JobContext Context { get; set; }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        [DataMember(EmitDefaultValue = false)]
        public string CrawlerId { get; set; }

        public Job()
        {            
            // Only the parameterless constructor creates a context; a deserialized Job gets
            // Context solely from the received data, because the serializer runs no constructor.
            Context = new JobContext();
        }

        public Job(long clientId)
        {          
            ClientId = clientId;
        }
        public override string ToString()
        {
            // Type "CrawlPage" with Id 7 gives "CrawlPage (Id=7, Time=…)", with Time formatted for
            // the current culture.
            return Type + " (Id=" + Id + ", Time=" + Time + ")";
        }

        public static System.Type[] GetAllKnownTypes()
        {
            // The first call fills the cache from ReflectionUtils.GetAllTypesOf, and later calls
            // return the same array, so any type the first call did not return stays absent.
            return _jobTypes ?? (_jobTypes = ReflectionUtils.GetAllTypesOf(typeof(Job), false).ToArray());
        }

    }    
}
