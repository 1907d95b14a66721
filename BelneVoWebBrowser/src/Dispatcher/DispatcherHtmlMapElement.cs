/*
 * Wraps a native Map element; its constructor passes both arguments up, and no other member
 * exists.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlMapElement : DispatcherElement, IBrowserHtmlMapElement
    {
        public DispatcherHtmlMapElement(BrowserBaseControl bbc, IBrowserHtmlMapElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
