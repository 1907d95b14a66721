/*
 * Wraps a native Link element, forwarding it and the browser control to DispatcherElement and
 * adding nothing more.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlLinkElement : DispatcherElement, IBrowserHtmlLinkElement
    {
        public DispatcherHtmlLinkElement(BrowserBaseControl bbc, IBrowserHtmlLinkElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
