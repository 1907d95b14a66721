/*
 * Wraps a native Html element through the DispatcherElement base; only the forwarding constructor
 * is declared here.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlHtmlElement : DispatcherElement, IBrowserHtmlHtmlElement
    {
        public DispatcherHtmlHtmlElement(BrowserBaseControl bbc, IBrowserHtmlHtmlElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
