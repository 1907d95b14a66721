/*
 * A list of string key/value entries that stands in for a dictionary in data contracts, serialized
 * as a collection named ContextData with items named entry. It converts from a sequence of pairs
 * and back to a dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [CollectionDataContract(Name = "ContextData", ItemName = "entry")]
    public sealed class ContextData : List<ContextDataEntry>
    {
        public ContextData()
        {
        }

        public ContextData(IEnumerable<KeyValuePair<string, object>> dictionary)
        {
            foreach (KeyValuePair<string, object> o in dictionary)
            {
                // Every value is flattened to text, null becoming "", and duplicate source keys
                // stay as separate entries.
                Add(new ContextDataEntry(o.Key, o.Value == null ? "" : o.Value.ToString()));
            }
        }

        public IDictionary<string, object> ToDictionary()
        {
            var res = new Dictionary<string, object>();
            foreach (ContextDataEntry item in this)
            {
                // Indexer assignment lets a later entry with the same key overwrite an earlier
                // one; values come back as strings, so an int 5 returns as "5".
                res[item.Key] = item.Value;
            }

            return res;
        }
    }
}
