/*
 * Collects clicked elements until Esc, finds the attributes they share, highlights a filter built
 * from them and lists them in a result form. Highlights are closed each time the mode is set.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BelneVo.Core.Common;
using BelneVo.Core.Filters;
using BelneVo.Designer.Controller;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Modes
{
    [Category("Analyze")]
    public sealed class FindCommonAttributesMode : ElementSelectionMode
    {
        public FindCommonAttributesMode()
        {
            Id = "FindCommonAttributesMode";
            Title = "Find common attributes";
            Message = "Find common element attributes: Press Esc to complete";

            OnEnd += new OnEndEvent(FindCommonAttributesMode_OnEnd);
            OnAfterSet += new OnAfterSetEvent(FindCommonAttributesMode_OnAfterSet);

        }

        void FindCommonAttributesMode_OnEnd()
        {
            if (ClickedElements.Count == 0)
                return;

            var elementList = ClickedElements.ConvertAll<IBrowserElement>(delegate(HtmlElementData d) { return d.HtmlElement; });
            var attributeList = HtmlUtils.FindCommonAttributes(elementList);

            // An empty common set stops before a filter is created, so neither highlight nor form
            // appears.
            if (attributeList.Count == 0)
                return;

            var filter = new AttributesFilter(attributeList);
            Designer.HighlightFilterNode(filter);

            // A new form opens each time the mode ends with results, shown modelessly so the
            // browser stays usable.
            var form = new FindCommonAttributesResultForm();
            form.Init(attributeList);
            form.Show();
        }

        void FindCommonAttributesMode_OnAfterSet(Controller.Mode mode)
        {
            Designer.CloseAllHighlight();
        }
    }
}
