/*
 * Wraps a native table cell element as a dispatcher element, with no members beyond those of
 * DispatcherElement.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlTableCellElement : DispatcherElement, IBrowserHtmlTableCellElement
    {
        public DispatcherHtmlTableCellElement(BrowserBaseControl bbc, IBrowserHtmlTableCellElement domObject) : base(bbc, domObject)
        {
        }
    }
}
