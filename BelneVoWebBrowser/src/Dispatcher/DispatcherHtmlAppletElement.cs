/*
 * Ties a native applet element to the browser control through the DispatcherElement base, adding
 * nothing beyond the constructor.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlAppletElement : DispatcherElement, IBrowserHtmlAppletElement
    {
        public DispatcherHtmlAppletElement(BrowserBaseControl bbc, IBrowserHtmlAppletElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
