/*
 * Wraps a native Meta element by handing it and the browser control to DispatcherElement; no own
 * members are added.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlMetaElement : DispatcherElement, IBrowserHtmlMetaElement
    {
        public DispatcherHtmlMetaElement(BrowserBaseControl bbc, IBrowserHtmlMetaElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
