/*
 * Wraps a native title element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlTitleElement : DispatcherElement, IBrowserHtmlTitleElement
    {
        public DispatcherHtmlTitleElement(BrowserBaseControl bbc, IBrowserHtmlTitleElement domObject) : base(bbc, domObject)
        {
        }
    }
}
