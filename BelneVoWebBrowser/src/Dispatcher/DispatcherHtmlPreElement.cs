/*
 * Wraps a native pre element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlPreElement : DispatcherElement, IBrowserHtmlPreElement
    {
        public DispatcherHtmlPreElement(BrowserBaseControl bbc, IBrowserHtmlPreElement domObject) : base(bbc, domObject)
        {
        }
    }
}
