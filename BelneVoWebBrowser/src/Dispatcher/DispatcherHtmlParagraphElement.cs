/*
 * Wraps a native paragraph element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlParagraphElement : DispatcherElement, IBrowserHtmlParagraphElement
    {
        public DispatcherHtmlParagraphElement(BrowserBaseControl bbc, IBrowserHtmlParagraphElement domObject) : base(bbc, domObject)
        {
        }
    }
}
