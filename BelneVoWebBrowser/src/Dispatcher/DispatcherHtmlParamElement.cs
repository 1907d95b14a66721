/*
 * Wraps a native param element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlParamElement : DispatcherElement, IBrowserHtmlParamElement
    {
        public DispatcherHtmlParamElement(BrowserBaseControl bbc, IBrowserHtmlParamElement domObject) : base(bbc, domObject)
        {
        }
    }
}
