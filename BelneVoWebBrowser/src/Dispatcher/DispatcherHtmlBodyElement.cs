/*
 * Lets a native body element be used through DispatcherElement, forwarding the control and the
 * element and adding no members.
 */
using BelneVo.WebBrowser.Base;
#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlBodyElement : DispatcherElement, IBrowserHtmlBodyElement
    {
        public DispatcherHtmlBodyElement(BrowserBaseControl bbc, IBrowserHtmlBodyElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
