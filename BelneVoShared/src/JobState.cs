/*
 * Lifecycle stages of a job, declared from None to Removed; as a data contract each member is sent
 * by name, and a default-initialised JobState is None.
 */
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [DataContract]
    public enum JobState
    {
        [EnumMember]
        None,
        [EnumMember]
        Created,
        [EnumMember]
        Stored,
        [EnumMember]
        Assigned,
        [EnumMember]
        Executing,
        [EnumMember]
        Completed,
        [EnumMember]
        Removed
    }
}
