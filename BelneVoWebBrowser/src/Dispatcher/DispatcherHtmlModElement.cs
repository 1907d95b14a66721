/*
 * Wraps a native Mod element; the only member is a constructor that forwards to DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlModElement : DispatcherElement, IBrowserHtmlModElement
    {
        public DispatcherHtmlModElement(BrowserBaseControl bbc, IBrowserHtmlModElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
