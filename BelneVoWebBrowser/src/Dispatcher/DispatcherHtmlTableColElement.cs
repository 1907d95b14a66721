/*
 * Wraps a native table column element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlTableColElement : DispatcherElement, IBrowserHtmlTableColElement
    {
        public DispatcherHtmlTableColElement(BrowserBaseControl bbc, IBrowserHtmlTableColElement domObject) : base(bbc, domObject)
        {
        }
    }
}
