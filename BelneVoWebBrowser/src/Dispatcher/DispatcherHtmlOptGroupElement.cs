/*
 * Wraps a native option-group element as a dispatcher element, adding nothing beyond what
 * DispatcherElement already provides.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlOptGroupElement : DispatcherElement, IBrowserHtmlOptGroupElement
    {
        public DispatcherHtmlOptGroupElement(BrowserBaseControl bbc, IBrowserHtmlOptGroupElement domObject) : base(bbc, domObject)
        {
        }
    }
}
