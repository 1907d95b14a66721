/*
 * Wraps a native Br element; its only member is a constructor that forwards both arguments to
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlBrElement : DispatcherElement, IBrowserHtmlBrElement
    {
        public DispatcherHtmlBrElement(BrowserBaseControl bbc, IBrowserHtmlBrElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
