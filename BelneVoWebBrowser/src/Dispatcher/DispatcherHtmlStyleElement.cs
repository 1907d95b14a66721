/*
 * Wraps a native style element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlStyleElement : DispatcherElement, IBrowserHtmlStyleElement
    {
        public DispatcherHtmlStyleElement(BrowserBaseControl bbc, IBrowserHtmlStyleElement domObject) : base(bbc, domObject)
        {
        }
    }
}
