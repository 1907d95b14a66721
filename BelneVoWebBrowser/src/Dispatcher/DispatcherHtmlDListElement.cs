/*
 * Wraps a native DList element, giving it to DispatcherElement along with the control and
 * declaring no members of its own.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlDListElement : DispatcherElement, IBrowserHtmlDListElement
    {
        public DispatcherHtmlDListElement(BrowserBaseControl bbc, IBrowserHtmlDListElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
