/*
 * Wraps a native anchor element and hands it, with the browser control, to DispatcherElement; it
 * declares no members of its own.
 */
using System.Windows.Forms;
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlAnchorElement : DispatcherElement, IBrowserHtmlAnchorElement
    {
        public DispatcherHtmlAnchorElement(BrowserBaseControl bbc, IBrowserHtmlAnchorElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
