/*
 * Wraps a native area element; all of its behavior is inherited from DispatcherElement, which
 * receives the control and the element.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlAreaElement : DispatcherElement, IBrowserHtmlAreaElement
    {
        public DispatcherHtmlAreaElement(BrowserBaseControl bbc, IBrowserHtmlAreaElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
