/*
 * Per-job context: a dictionary-like ContextData, a GUID identifier and a reuse counter.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [DataContract]
    public class JobContext
    {
        [DataMember]
        public ContextData Data { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays Guid.Empty until assigned.
        /// </summary>
        [DataMember]
        public Guid Id          { get; set; }

        /// <summary>
        /// Omitted from serialized output when 0; DefaultValue only informs designers.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [DefaultValue(0)]
        public int ReuseCount { get; set; }


        public JobContext()
        {
            Data = new ContextData();            
        }
    }
}
