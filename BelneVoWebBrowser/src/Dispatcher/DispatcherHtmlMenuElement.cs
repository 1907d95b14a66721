/*
 * Wraps a native Menu element through the DispatcherElement base, declaring only the constructor
 * that forwards the control.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlMenuElement : DispatcherElement, IBrowserHtmlMenuElement
    {
        public DispatcherHtmlMenuElement(BrowserBaseControl bbc, IBrowserHtmlMenuElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
