/*
 * Wraps a native BaseFont element by passing it and the browser control to DispatcherElement;
 * there are no extra members.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlBaseFontElement : DispatcherElement, IBrowserHtmlBaseFontElement
    {
        public DispatcherHtmlBaseFontElement(BrowserBaseControl bbc, IBrowserHtmlBaseFontElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
