/*
 * Wraps a native Hr element by handing it and the browser control to DispatcherElement, with no
 * own members.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlHrElement : DispatcherElement, IBrowserHtmlHrElement
    {
        public DispatcherHtmlHrElement(BrowserBaseControl bbc, IBrowserHtmlHrElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
