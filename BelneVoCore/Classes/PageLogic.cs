using System;
using System.Collections.Generic;
using System.Linq;
using BelneVo.Core.Actions;
using BelneVo.Core.Converters;
using BelneVo.Core.FilterBuilders;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// Page logic of the actions: Init binds an action to a context, MainProcess runs it; its
    /// result's Trigger tells whether the actions below it are to run.
    /// </summary>
    public abstract partial class ActionBase
    {
        [NonSerialized]
        private Context _context;

        protected Context Context
        {
            get { return _context; }
        }

        /// <summary>
        /// Called by the designer before it runs the action; false vetoes the run.
        /// </summary>
        public virtual bool BeforeDesignerExecute(IDesigner designer)
        {
            return true;
        }

        public virtual void AfterDesignerExecute(IDesigner designer)
        {
        }

        public virtual bool Init(Context context)
        {
            _context = context;
            return context != null;
        }

        public abstract ActionResult MainProcess(ActionResult result);
    }

    public partial class ActionList
    {
        /// <summary>
        /// The first filtered action whose root filter is of the same kind and settings as the
        /// filter, or null.
        /// </summary>
        public ActionBase FindByFilter(Filter filter)
        {
            if (filter == null)
                return null;
            return this.OfType<FilteredAction>().FirstOrDefault(a => a.RootFilter != null && a.RootFilter.GetNamedInitializer() == filter.GetNamedInitializer());
        }
    }

    /// <summary>
    /// A converter takes the value so far (the element first, then what the converter before it
    /// gave) and returns the next one.
    /// </summary>
    public abstract partial class Converter
    {
        public abstract object Convert(object value);
    }

    public partial class ConverterList
    {
        /// <summary>
        /// Adds the converter that extracts the element's value: a link's address, an image's
        /// source, otherwise its text. With clear, the list is emptied first.
        /// </summary>
        public void CreateDefaultConverters(IBrowserElement element, bool clear)
        {
            if (clear)
                Clear();
            if (element == null)
                return;
            var method = ExtractMethod.Text;
            if (element.TagName == "A" && element.GetAttribute("href") != null)
                method = ExtractMethod.Href;
            else if (element.TagName == "IMG")
                method = ExtractMethod.Src;
            Add(new ExtractMethodConverter(method));
        }

        /// <summary>
        /// Runs the value through the enabled converters of the list up to and including the given
        /// one.
        /// </summary>
        public object ConvertTo(Converter converter, object value)
        {
            foreach (var c in this)
            {
                if (c.Enabled)
                    value = c.Convert(value);
                if (c == converter)
                    break;
            }
            return value;
        }

        /// <summary>
        /// Runs the value through all enabled converters; with a cache, a value converted before
        /// by this list is taken from it.
        /// </summary>
        public object Convert(object value, ConverterCache cache)
        {
            object result;
            string key = cache == null ? null : Owner?.Id + "\n" + (value is IBrowserElement ? ((IBrowserElement)value).OuterHtml : value);
            if (key != null && cache.TryGetValue(key, out result))
                return result;
            result = ConvertTo(null, value);
            if (result is IBrowserElement)
                result = ((IBrowserElement)result).InnerText;
            if (key != null)
                cache[key] = result;
            return result;
        }
    }

    public abstract partial class PageMatcher
    {
        /// <summary>
        /// Takes what the matcher compares from the context's current document.
        /// </summary>
        public abstract void InitFromContext(Context context);

        public abstract bool Match(Context context, IBrowserDocument document);
    }

    public partial class PageList
    {
        /// <summary>
        /// The first enabled page one of whose enabled matchers matches the document (the
        /// context's document when null), or null.
        /// </summary>
        public Page GetPageByMatcher(Context context, IBrowserDocument document)
        {
            document = document ?? (context == null ? null : context.Document);
            if (document == null)
                return null;
            return this.FirstOrDefault(p => p.Enabled && p.Matchers.Any(m => m.Enabled && m.Match(context, document)));
        }
    }

    public partial class Field
    {
        /// <summary>
        /// A multiple field for the elements: its root filter is the first one the tag filter
        /// builder finds for all of them.
        /// </summary>
        public static Field Create(List<IBrowserElement> elements)
        {
            if (elements == null || elements.Count == 0)
                return null;
            var builder = new TagFilterBuilder();
            var document = elements[0].OwnerDocument;
            var filters = builder.BuildFiltersFromElements(elements, document == null ? null : document.DocumentElement, false);
            return new Field
            {
                Multiple = true,
                Enabled = true,
                Element = elements[0],
                RootFilter = filters.Count == 0 ? null : filters[0]
            };
        }
    }
}
