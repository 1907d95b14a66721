/*
 * Gives a native base element the DispatcherElement wrapping, with only a constructor that
 * forwards the control and the element.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlBaseElement : DispatcherElement, IBrowserHtmlBaseElement
    {
        public DispatcherHtmlBaseElement(BrowserBaseControl bbc, IBrowserHtmlBaseElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
