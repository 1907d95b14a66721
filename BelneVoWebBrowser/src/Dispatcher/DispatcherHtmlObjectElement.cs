/*
 * Wraps a native Object element, passing it and the browser control to DispatcherElement; no
 * object-specific members are added.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlObjectElement : DispatcherElement, IBrowserHtmlObjectElement
    {
        public DispatcherHtmlObjectElement(BrowserBaseControl bbc, IBrowserHtmlObjectElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
