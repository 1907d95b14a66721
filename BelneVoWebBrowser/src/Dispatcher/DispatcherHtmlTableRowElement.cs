/*
 * Wraps a native table row, adding a Cells getter that fetches the row's cells inside
 * DispatcherElementCollection.Dispatch, so callers receive a wrapped collection rather than the
 * native one.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlTableRowElement : DispatcherElement, IBrowserHtmlTableRowElement
    {
        private readonly IBrowserHtmlTableRowElement _nativeObject;

        public DispatcherHtmlTableRowElement(BrowserBaseControl bbc, IBrowserHtmlTableRowElement domObject)
               : base(bbc, domObject)
        {
            _nativeObject = domObject;
        }

        public IBrowserElementCollection Cells
        {
            get { return DispatcherElementCollection.Dispatch(_bbc, () => _nativeObject.Cells); }
        }
    }
}
