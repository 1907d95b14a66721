/*
 * Wraps a native Div element via DispatcherElement; its constructor is the only member it
 * declares, passing both arguments up.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlDivElement : DispatcherElement, IBrowserHtmlDivElement
    {
        public DispatcherHtmlDivElement(BrowserBaseControl bbc, IBrowserHtmlDivElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
