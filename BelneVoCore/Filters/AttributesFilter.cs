using System;
using System.Collections.Generic;
using System.Linq;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Filters
{
    /// <summary>
    /// Selects the elements, of any tag, that have all the attributes with the same values.
    /// </summary>
    [Serializable]
    public class AttributesFilter : Filter
    {
        public AttributesFilter()
        {
            Attributes = new SerializableDictionary<string, string>();
        }

        public AttributesFilter(SerializableDictionary<string, string> attributes)
        {
            Attributes = attributes;
        }

        public SerializableDictionary<string, string> Attributes { get; set; }

        protected override List<IBrowserElement> Select(IBrowserNode root)
        {
            if (Attributes == null || Attributes.Count == 0)
            {
                Error = "No attributes to filter by";
                return new List<IBrowserElement>();
            }
            return Descendants(root).Where(e => Attributes.All(a => e.GetAttribute(a.Key) == a.Value)).ToList();
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) && Attributes != null ? string.Join(" ", Attributes.Select(a => a.Key + "=\"" + a.Value + "\"")) : base.ToString();
        }
    }
}
