/*
 * Wraps a native Directory element; the constructor forwards the browser control and the element
 * to DispatcherElement, and nothing else is declared.
 */
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlDirectoryElement : DispatcherElement, IBrowserHtmlDirectoryElement
    {
        public DispatcherHtmlDirectoryElement(BrowserBaseControl bbc, IBrowserHtmlDirectoryElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
