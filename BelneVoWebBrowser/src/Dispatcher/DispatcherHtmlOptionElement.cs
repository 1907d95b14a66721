/*
 * Wraps a native option element so that each property read or write runs as a delegate inside
 * _bbc.Invoke rather than touching the native object directly. Getters cast the boxed result of
 * Invoke back to bool, int or string, and setters discard it. Form is the only member that returns
 * another element. It goes through DispatcherHtmlFormElement.Dispatch, so the caller receives a
 * wrapper rather than the native form.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlOptionElement : DispatcherElement, IBrowserHtmlOptionElement
    {
        /// <summary>
        /// Option-typed reference to the same object passed to the base constructor, so members
        /// reach option-specific properties without a cast.
        /// </summary>
        private readonly IBrowserHtmlOptionElement _nativeObject;

        public DispatcherHtmlOptionElement(BrowserBaseControl bbc, IBrowserHtmlOptionElement domObject)
               : base(bbc, domObject)
        {
            _nativeObject = domObject;
        }

        public bool DefaultSelected
        {
            get { return (bool)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.DefaultSelected)); }
            // The assignment runs inside the delegate, so the native value changes during the
            // Invoke call and whatever the delegate yields is ignored.
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.DefaultSelected = value)); }
        }

        public bool Disabled
        {
            get { return (bool)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Disabled)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Disabled = value)); }
        }

        public IBrowserHtmlFormElement Form
        {
            // The native form is read inside the Dispatch call and handed back wrapped, never as
            // the native object.
            get { return DispatcherHtmlFormElement.Dispatch(_bbc, () => _nativeObject.Form); }
        }

        public int Index
        {
            // Read-only: the native option exposes no setter for its position, so there is nothing
            // to dispatch.
            get { return (int)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Index)); }
        }

        public string Label
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Label)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Label = value)); }
        }

        public bool Selected
        {
            get { return (bool)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Selected)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Selected = value)); }
        }

        public string Text
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Text)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Text = value)); }
        }

        public string Value
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Value)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Value = value)); }
        }
    }
}
