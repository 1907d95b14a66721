/*
 * Wraps a native head element through DispatcherElement, forwarding the control and the element
 * and adding nothing else.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlHeadElement : DispatcherElement, IBrowserHtmlHeadElement
    {
        public DispatcherHtmlHeadElement(BrowserBaseControl bbc, IBrowserHtmlHeadElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
