/*
 * Wraps a native button element through DispatcherElement; no button-specific members are added,
 * so only the base members apply.
 */
using BelneVo.WebBrowser.Base;
using System.Windows.Forms;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlButtonElement : DispatcherElement, IBrowserHtmlButtonElement
    {
        public DispatcherHtmlButtonElement(BrowserBaseControl bbc, IBrowserHtmlButtonElement domObject)
            : base(bbc, domObject)
        {
        }
    }
}
