/*
 * Outcome of a request, serialised by member name; None is the default value 0.
 */
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [DataContract]
    public enum RequestState
    {
        [EnumMember]
        None,
        [EnumMember]
        Incompleted,
        [EnumMember]
        Completed,
        [EnumMember]
        NoWorkAvailable
    }
}
