/*
 * Wraps a native table element, exposing its caption, its row and body collections, and its head
 * and foot sections. Caption, Foot and Head go through the Dispatch helpers of the caption and
 * section classes, which return null for a missing part and a new wrapper otherwise. Rows and
 * Bodies go through DispatcherElementCollection.Dispatch, so callers never handle the native
 * objects directly.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlTableElement : DispatcherElement, IBrowserHtmlTableElement
    {
        private readonly IBrowserHtmlTableElement _nativeObject;

        public DispatcherHtmlTableElement(BrowserBaseControl bbc, IBrowserHtmlTableElement domObject) : base(bbc, domObject)
        {
            _nativeObject = domObject;
        }

        public IBrowserHtmlTableCaptionElement Caption
        {
            get { return DispatcherHtmlTableCaptionElement.Dispatch(_bbc, () => _nativeObject.Caption); }
            // The setter reuses the caption Dispatch. The assignment expression yields value,
            // which Dispatch wraps and returns, and the setter then discards it, so the only
            // lasting effect is the native caption being set inside Invoke.
            set { DispatcherHtmlTableCaptionElement.Dispatch(_bbc, () => _nativeObject.Caption = value); }
        }

        public IBrowserElementCollection Rows
        {
            get { return DispatcherElementCollection.Dispatch(_bbc, () => _nativeObject.Rows); }
        }

        public IBrowserElementCollection Bodies
        {
            get { return DispatcherElementCollection.Dispatch(_bbc, () => _nativeObject.Bodies); }
        }

        public IBrowserHtmlTableSectionElement Foot
        {
            get { return DispatcherHtmlTableSectionElement.Dispatch(_bbc, () => _nativeObject.Foot); }
        }

        public IBrowserHtmlTableSectionElement Head
        {
            get { return DispatcherHtmlTableSectionElement.Dispatch(_bbc, () => _nativeObject.Head); }
        }
    }
}
