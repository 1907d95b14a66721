/*
 * Wraps a native Legend element; all of its behavior comes from DispatcherElement, which is given
 * the control and the element.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlLegendElement : DispatcherElement, IBrowserHtmlLegendElement
    {
        public DispatcherHtmlLegendElement(BrowserBaseControl bbc, IBrowserHtmlLegendElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
