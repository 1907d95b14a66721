using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Filters;
using BelneVo.Core.Path;
using BelneVo.Core.Runtime;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.FilterBuilders
{
    /// <summary>
    /// Builds filters from sample elements.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(TagFilterBuilder))]
    public abstract class FilterBuilder
    {
        [XmlIgnore]
        public Context Context { get; private set; }

        public void Init(Context ctx)
        {
            Context = ctx;
        }

        /// <summary>
        /// Filters that select every one of the elements below the container (the context's
        /// document when null); with exact, only those that select no other element.
        /// </summary>
        public abstract FilterList BuildFiltersFromElements(List<IBrowserElement> elements, IBrowserElement container, bool exact);

        public FilterList BuildFiltersFromElements(List<IBrowserElement> elements, IBrowserElement container)
        {
            return BuildFiltersFromElements(elements, container, true);
        }
    }

    /// <summary>
    /// The filter builders the designer uses; an empty list uses one of each kind.
    /// </summary>
    [Serializable]
    public class FilterBuilderList : List<FilterBuilder>
    {
        public FilterList BuildAllFiltersFromElement(Context ctx, IBrowserElement element)
        {
            return BuildAllFiltersFromElements(ctx, new List<IBrowserElement> { element }, null, true);
        }

        /// <summary>
        /// The filters of all builders for the elements.
        /// </summary>
        public FilterList BuildAllFiltersFromElements(Context ctx, List<IBrowserElement> elements, IBrowserElement container, bool exact)
        {
            var filters = new FilterList();
            foreach (var builder in Count > 0 ? this : ReflectionUtils.InstantiateAllTypesOf<FilterBuilder>(false))
            {
                builder.Init(ctx);
                foreach (var filter in builder.BuildFiltersFromElements(elements, container, exact).ToList())
                    filters.Add(filter);
            }
            return filters;
        }
    }

    /// <summary>
    /// Builds start-tag filters (see TagFilter). From samples: the sample's tag with the
    /// attributes all samples share, then with each of them alone, then the tag alone; a filter
    /// is kept when it selects every sample, fewest other elements first. Without samples: a filter
    /// for each start tag that repeats below the container, the most repeated first.
    /// </summary>
    [Serializable]
    public class TagFilterBuilder : FilterBuilder
    {
        public override FilterList BuildFiltersFromElements(List<IBrowserElement> elements, IBrowserElement container, bool exact)
        {
            IBrowserNode root = container ?? (Context == null ? null : (IBrowserNode)Context.Document);
            var result = new FilterList();
            if (root == null)
                return result;
            var all = BrowserPathUtils.Descendants(root).ToList();
            if (elements == null || elements.Count == 0)
            {
                foreach (var group in all.GroupBy(e => e.StartTag()).Where(g => g.Count() > 1).OrderByDescending(g => g.Count()))
                    result.Add(TagFilter.Create(Context, group.Key));
                return result;
            }
            string tag = elements[0].TagName;
            if (elements.Any(e => e == null || e.TagName != tag))
                return result;
            var common = HtmlUtils.FindCommonAttributes(elements);
            var candidates = new List<Dictionary<string, string>> { common };
            candidates.AddRange(common.Select(a => new Dictionary<string, string> { { a.Key, a.Value } }));
            candidates.Add(new Dictionary<string, string>());
            var found = new List<KeyValuePair<TagFilter, int>>();
            foreach (var attributes in candidates)
            {
                var filter = TagFilter.Create(Context, "<" + tag.ToLowerInvariant()
                    + string.Concat(attributes.Select(a => " " + a.Key + "=\"" + a.Value.Replace("\"", "&quot;") + "\"")) + ">");
                if (found.Any(f => f.Key.StartTag == filter.StartTag))
                    continue;
                var selected = root is IBrowserElement ? filter.SelectAllElementsInElement((IBrowserElement)root) : filter.SelectAllElements(Context);
                if (elements.All(selected.Contains) && (!exact || selected.Count == elements.Count))
                    found.Add(new KeyValuePair<TagFilter, int>(filter, selected.Count));
            }
            foreach (var f in found.OrderBy(f => f.Value))
                result.Add(f.Key);
            return result;
        }
    }
}
