/*
 * Wraps a native unordered list element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlUListElement : DispatcherElement, IBrowserHtmlUListElement
    {
        public DispatcherHtmlUListElement(BrowserBaseControl bbc, IBrowserHtmlUListElement domObject) : base(bbc, domObject)
        {
        }
    }
}
