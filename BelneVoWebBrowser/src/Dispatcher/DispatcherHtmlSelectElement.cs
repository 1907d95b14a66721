/*
 * Wraps a native select element so that every property access and method call runs inside
 * _bbc.Invoke on the native object. Scalar properties come back from Invoke as object and are cast
 * to int, bool or string. Form and Options pass through DispatcherHtmlFormElement.Dispatch and
 * DispatcherElementCollection.Dispatch, so callers get wrapper objects. Add and Remove use a
 * MethodInvoker because they return nothing.
 */
using System.Windows.Forms;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlSelectElement : DispatcherElement, IBrowserHtmlSelectElement
    {
        /// <summary>
        /// Select-typed reference to the object given to the base constructor, used by every member
        /// below.
        /// </summary>
        private readonly IBrowserHtmlSelectElement _nativeObject;

        public DispatcherHtmlSelectElement(BrowserBaseControl bbc, IBrowserHtmlSelectElement domObject)
               : base(bbc, domObject)
        {
            _nativeObject = domObject;
        }

        public IBrowserHtmlFormElement Form
        {
            get { return DispatcherHtmlFormElement.Dispatch(_bbc, () => _nativeObject.Form); }
        }

        public int Length
        {
            get { return (int)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Length)); }
        }

        public bool Multiple
        {
            get { return (bool)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Multiple)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Multiple = value)); }
        }

        public string Name
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Name)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Name = value)); }
        }

        public IBrowserElementCollection Options
        {
            // The native option collection is fetched inside the dispatch call and handed back in
            // a DispatcherElementCollection wrapper.
            get { return DispatcherElementCollection.Dispatch(_bbc, () => _nativeObject.Options); }
        }

        public int SelectedIndex
        {
            get { return (int)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.SelectedIndex)); }
            // Setting the index is forwarded unchanged, so what a value outside the option range
            // does is left to the native select.
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.SelectedIndex = value)); }
        }

        public int Size
        {
            get { return (int)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Size)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Size = value)); }
        }

        public string Type
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Type)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Type = value)); }
        }

        public string Value
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Value)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Value = value)); }
        }

        public void Add(IBrowserElement element, IBrowserElement before)
        {
            // element and before are passed to the native Add exactly as the caller gave them,
            // inside one Invoke call; no unwrapping happens here.
            _bbc.Invoke((MethodInvoker) (() => _nativeObject.Add(element, before)));
        }

        public void Remove(int index)
        {
            // Removal is by position, and the index goes through with no range check here, so
            // out-of-range handling is left to the native select.
            _bbc.Invoke((MethodInvoker) (() => _nativeObject.Remove(index)));
        }
    }
}
