/*
 * Wraps a native FrameSet element; unlike the frame wrapper it exposes no document, only what
 * DispatcherElement provides.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlFrameSetElement : DispatcherElement, IBrowserHtmlFrameSetElement
    {
        public DispatcherHtmlFrameSetElement(BrowserBaseControl bbc, IBrowserHtmlFrameSetElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
