using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using BelneVo.Core.Classes;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Filters
{
    /// <summary>
    /// Selects the elements whose start tag has the filter's tag name and at least its attributes
    /// with the same values, e.g. &lt;li class="item"&gt;; with Text set, only those whose trimmed
    /// text is that text.
    /// </summary>
    [Serializable]
    public class TagFilter : Filter
    {
        private static readonly Regex StartTagRegex = new Regex(@"^\s*<\s*([\w:-]+)((?:\s+[^\s=>/]+(?:\s*=\s*(?:""[^""]*""|'[^']*'|[^\s>]+))?)*)\s*/?>\s*$");
        private static readonly Regex AttributeRegex = new Regex(@"([^\s=>/]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");

        public string StartTag { get; set; }

        public string Text { get; set; }

        public static TagFilter Create(Context ctx, string startTag)
        {
            return new TagFilter { Context = ctx, StartTag = startTag };
        }

        protected override List<IBrowserElement> Select(IBrowserNode root)
        {
            var match = StartTagRegex.Match(StartTag ?? "");
            if (!match.Success)
            {
                Error = "Not a start tag: " + StartTag;
                return new List<IBrowserElement>();
            }
            string tag = match.Groups[1].Value;
            var attributes = AttributeRegex.Matches(match.Groups[2].Value).Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value + m.Groups[3].Value + m.Groups[4].Value), StringComparer.OrdinalIgnoreCase);
            return Descendants(root).Where(e => string.Equals(e.TagName, tag, StringComparison.OrdinalIgnoreCase)
                                                && attributes.All(a => e.GetAttribute(a.Key) == a.Value)
                                                && (Text == null || (e.InnerText ?? "").Trim() == Text)).ToList();
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Name) ? StartTag + (Text == null ? "" : Text) : Name;
        }
    }
}
