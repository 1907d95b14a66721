/*
 * Wraps a native Font element by forwarding it and the browser control to DispatcherElement, with
 * no members of its own.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlFontElement : DispatcherElement, IBrowserHtmlFontElement
    {
        public DispatcherHtmlFontElement(BrowserBaseControl bbc, IBrowserHtmlFontElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
