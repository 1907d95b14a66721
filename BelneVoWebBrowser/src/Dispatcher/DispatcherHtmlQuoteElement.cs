/*
 * Wraps a native quote element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlQuoteElement : DispatcherElement, IBrowserHtmlQuoteElement
    {
        public DispatcherHtmlQuoteElement(BrowserBaseControl bbc, IBrowserHtmlQuoteElement domObject) : base(bbc, domObject)
        {
        }
    }
}
