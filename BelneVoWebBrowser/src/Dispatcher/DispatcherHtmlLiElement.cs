/*
 * Wraps a native Li element through DispatcherElement; only the forwarding constructor is
 * declared.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlLiElement : DispatcherElement, IBrowserHtmlLiElement
    {
        public DispatcherHtmlLiElement(BrowserBaseControl bbc, IBrowserHtmlLiElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
