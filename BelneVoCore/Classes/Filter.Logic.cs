using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using BelneVo.Core.Filters;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Path;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// Page logic of the filters: a filter selects elements below a root (the context's document,
    /// or the frame document there that its DocumentSelector selects, or an element); its child
    /// filters, when it has any, then select below each of them. A run leaves its error (nothing
    /// could be selected) or warning (nothing was found) for the property grid.
    /// </summary>
    public abstract partial class Filter : IExtensionWithErrorSupport
    {
        private FilterList _filters;

        protected Filter()
        {
            Filters = new FilterList();
        }

        /// <summary>
        /// Child filters, run below each element this filter selects.
        /// </summary>
        public FilterList Filters
        {
            get { return _filters; }
            set { _filters = value; if (value != null) value.Owner = this; }
        }

        [XmlIgnore, Browsable(false)]
        public Context Context { get; set; }

        [XmlIgnore, Category("Error"), ReadOnly(true)]
        public string Error { get; protected set; }

        [XmlIgnore, Category("Error"), ReadOnly(true)]
        public string Warning { get; protected set; }

        public bool HasError()
        {
            return !string.IsNullOrEmpty(Error);
        }

        public bool HasWarning()
        {
            return !string.IsNullOrEmpty(Warning);
        }

        /// <summary>
        /// A filter for the element: the one for its start tag without its value attribute, which
        /// changes with input (an input action's filter finds its element again after input).
        /// </summary>
        public static Filter Create(IBrowserElement element)
        {
            return element == null ? null : TagFilter.Create(null, System.Text.RegularExpressions.Regex.Replace(element.StartTag(), "\\s+value=\"[^\"]*\"", ""));
        }

        public List<IBrowserElement> SelectAllElements(Context context)
        {
            Context = context;
            var document = context == null ? null : DocumentSelector == null ? context.Document : DocumentSelector.Select(context.Document);
            if (document == null)
            {
                Warning = null;
                Error = "No document to filter";
                return new List<IBrowserElement>();
            }
            return SelectAllElementsIn(document);
        }

        public List<IBrowserElement> SelectAllElementsInElement(IBrowserElement element)
        {
            return SelectAllElementsIn(element);
        }

        private List<IBrowserElement> SelectAllElementsIn(IBrowserNode root)
        {
            Error = null;
            Warning = null;
            List<IBrowserElement> elements;
            try
            {
                elements = Select(root);
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return new List<IBrowserElement>();
            }
            var children = Filters.Where(f => f.Enabled).ToList();
            if (children.Count > 0)
            {
                children.ForEach(f => f.Context = Context);
                elements = elements.SelectMany(e => children.SelectMany(f => f.SelectAllElementsInElement(e))).Distinct().ToList();
            }
            if (elements.Count == 0 && !HasError())
                Warning = "No element selected";
            return elements;
        }

        /// <summary>
        /// The elements this filter selects below root; sets Error and returns none when it cannot
        /// run.
        /// </summary>
        protected abstract List<IBrowserElement> Select(IBrowserNode root);

        /// <summary>
        /// The elements below root in document order.
        /// </summary>
        protected static IEnumerable<IBrowserElement> Descendants(IBrowserNode root)
        {
            return BrowserPathUtils.Descendants(root);
        }

        /// <summary>
        /// A C# expression that creates this filter with its settings, e.g.
        /// new BelneVo.Core.Filters.TagFilter { StartTag = @"&lt;a&gt;" }.
        /// </summary>
        public string GetNamedInitializer()
        {
            var settings = new List<string>();
            foreach (var p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                object value = p.GetValue(this, null);
                if (value is string && p.CanWrite)
                    settings.Add(p.Name + " = " + Quote((string)value));
                else if (value is bool && (bool)value && p.CanWrite)
                    settings.Add(p.Name + " = true");
                else if (value is List<string> && ((List<string>)value).Count > 0)
                    settings.Add(p.Name + " = { " + string.Join(", ", ((List<string>)value).Select(Quote)) + " }");
            }
            return "new " + GetType().FullName + " { " + string.Join(", ", settings) + " }";
        }

        private static string Quote(string s)
        {
            return "@\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }

    public partial class FilterList
    {
        /// <summary>
        /// The filters that find the element: its start-tag filter and, when that one also selects
        /// other elements of the context's document or withPath is set, a filter for its path.
        /// </summary>
        public static FilterList Create(Context ctx, IBrowserElement element, bool withPath)
        {
            var filter = Filter.Create(element);
            if (filter == null)
                return null;
            var list = new FilterList { filter };
            if (withPath || ctx == null || filter.SelectAllElements(ctx).Count != 1)
                list.Add(MultiPathFilter.Create(ctx, new List<string> { Builder.BuildPath(element) }, false));
            return list;
        }

        /// <summary>
        /// A C# expression that creates the list with its filters (for a macro).
        /// </summary>
        public string GetNamedInitializers()
        {
            return "new FilterList { " + string.Join(", ", this.Select(f => f.GetNamedInitializer())) + " }";
        }
    }
}
