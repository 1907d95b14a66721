/*
 * Overall outcome of a job result; JobResult starts at None until another value is set.
 */
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [DataContract]
    public enum ResultState
    {
        [EnumMember]
        None,
        [EnumMember]
        Succeeded,
        [EnumMember]
        WarningsOnly,
        [EnumMember]
        Errors
    }
}
