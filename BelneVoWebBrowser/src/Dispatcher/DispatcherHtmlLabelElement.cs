/*
 * Wraps a native label element by passing it and the browser control to DispatcherElement, with no
 * members added.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlLabelElement : DispatcherElement, IBrowserHtmlLabelElement
    {
        public DispatcherHtmlLabelElement(BrowserBaseControl bbc, IBrowserHtmlLabelElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
