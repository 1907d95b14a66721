/*
 * Passes a native Embed element and the browser control to the DispatcherElement base; no further
 * members are added here.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlEmbedElement : DispatcherElement, IBrowserHtmlEmbedElement
    {
        public DispatcherHtmlEmbedElement(BrowserBaseControl bbc, IBrowserHtmlEmbedElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
