/*
 * Wraps a native IsIndex element via DispatcherElement; its constructor forwards the control and
 * the element and is the only member.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlIsIndexElement : DispatcherElement, IBrowserHtmlIsIndexElement
    {
        public DispatcherHtmlIsIndexElement(BrowserBaseControl bbc, IBrowserHtmlIsIndexElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
