/*
 * Wraps a native OList element through DispatcherElement, forwarding the control and the element
 * and declaring nothing else.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlOListElement : DispatcherElement, IBrowserHtmlOListElement
    {
        public DispatcherHtmlOListElement(BrowserBaseControl bbc, IBrowserHtmlOListElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
