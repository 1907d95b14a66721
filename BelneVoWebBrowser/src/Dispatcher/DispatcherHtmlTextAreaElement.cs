/*
 * Wraps a native text area element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlTextAreaElement : DispatcherElement, IBrowserHtmlTextAreaElement
    {
        public DispatcherHtmlTextAreaElement(BrowserBaseControl bbc, IBrowserHtmlTextAreaElement domObject)
               : base(bbc, domObject)
        {
        }
    }
}
