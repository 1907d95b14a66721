/*
 * Collects clicked elements until Esc, then builds filters from their browser elements. The Select
 * flag chooses between building and picking one filter, stored in Filter, or building every filter
 * without storing a result.
 */
using System.ComponentModel;
using BelneVo.Core.Classes;
using BelneVo.Designer.Controller;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Modes
{
    [Category("Filter")]
    public sealed class FilterBuilderMode : ElementSelectionMode
    {
        public bool Select { get; set; }

        public Filter Filter { get; set; }

        public FilterBuilderMode()
        {
            Id = "FilterBuilderMode";
            Title = "Multiple elements filter builder";
            Message = "Press Esc to finish element selection, then select best matching filter.";

            OnEnd += new OnEndEvent(FilterBuilderMode_OnEnd);
        }

        private void FilterBuilderMode_OnEnd()
        {
            // With no clicks nothing is built, so Filter keeps its earlier value.
            if (ClickedElements.Count == 0)
                return;

            var elementList = ClickedElements.ConvertAll<IBrowserElement>(delegate(HtmlElementData d) { return d.HtmlElement; });

            if (Select)
                Filter = Designer.BuildAndSelectFilter(Designer.Context, elementList, null, true, false);
            else
                Designer.BuildAllFiltersFromElements(elementList, null, false);
        }
    }
}
