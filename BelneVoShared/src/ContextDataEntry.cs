/*
 * One key/value pair of ContextData, with the value always held as a string.
 */
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [DataContract]
    public sealed class ContextDataEntry
    {
        public ContextDataEntry()
        {
        }        

        public ContextDataEntry(string key, object value)  
        {      
            Key = key;
            // Non-string values are stored through ToString, so 1.5 becomes whatever text ToString
            // gives under the current culture.
            Value =  value == null ? "" : value.ToString();
        }

        [DataMember]
        public string Key { get; set; }


        [DataMember]
        public string Value { get; set; }
    }
}
