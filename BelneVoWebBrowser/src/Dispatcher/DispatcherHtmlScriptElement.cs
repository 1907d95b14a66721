/*
 * Wraps a native script element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlScriptElement : DispatcherElement, IBrowserHtmlScriptElement
    {
        public DispatcherHtmlScriptElement(BrowserBaseControl bbc, IBrowserHtmlScriptElement domObject) : base(bbc, domObject)
        {
        }
    }
}
