/*
 * Wraps a native form element so that each property read or write, and each Reset or Submit call,
 * runs inside the browser control's Invoke against the stored native form. The getters cast or
 * unbox the object that Invoke returns. The setters capture the new value in the closure and read
 * nothing back. Elements hands its work to DispatcherElementCollection.Dispatch. The static
 * Dispatch turns the form produced by a caller's delegate into a wrapper through the base Create,
 * or into null.
 */
using BelneVo.WebBrowser.Base;
using System;
using System.Windows.Forms;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlFormElement : DispatcherElement, IBrowserHtmlFormElement
    {
        /// <summary>
        /// This is the same object given to the base constructor, held here with its form type so
        /// the form members below can reach it.
        /// </summary>
        private readonly IBrowserHtmlFormElement _nativeObject;

        public DispatcherHtmlFormElement(BrowserBaseControl bbc, IBrowserHtmlFormElement domObject)
            : base(bbc, domObject)
        {
            _nativeObject = domObject;
        }
        public int Length
        {
            get
            {
                // Length is read inside the delegate and comes back boxed as an object, hence the
                // int cast.
                return (int) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Length;
                }));
            }
        }

        public IBrowserElementCollection Elements
        {
            get
            {
                // The native Elements read runs inside Dispatch's own Invoke, so it must stay
                // inside the lambda rather than be evaluated here first.
                return DispatcherElementCollection.Dispatch(_bbc, () => _nativeObject.Elements);
            }
        }

        public string Action
        {
            get
            {
                // A null Action from the native form passes the string cast unchanged and reaches
                // the caller as null.
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Action;
                }));
            }
            set
            {
                // The new value is captured by the closure and assigned inside Invoke; nothing is
                // read back afterward to confirm it.
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Action = value));
            }
        }

        public string AcceptCharset
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.AcceptCharset;
                }));
            }
            set
            {
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.AcceptCharset = value));
            }
        }

        public string EncType
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.EncType;
                }));
            }
            set
            {
                // Each attribute write is its own Invoke call, so setting Action, EncType and
                // Method together costs three separate calls, and they are not applied as one
                // step.
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.EncType = value));
            }
        }

        public string Method
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Method;
                }));
            }
            set
            {
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Method = value));
            }
        }

        public string Name
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Name;
                }));
            }
            set
            {
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Name = value));
            }
        }

        public string Target
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Target;
                }));
            }
            set
            {
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Target = value));
            }
        }

        public void Reset()
        {
            // Reset and Submit use MethodInvoker because neither call returns anything that needs
            // to be cast back.
            _bbc.Invoke(new MethodInvoker(() => _nativeObject.Reset()));
        }

        public void Submit()
        {
            _bbc.Invoke(new MethodInvoker(() => _nativeObject.Submit()));
        }

        public static IBrowserHtmlFormElement Dispatch(BrowserBaseControl bbc, Func<IBrowserHtmlFormElement> f)
        {
            return (IBrowserHtmlFormElement)bbc.Invoke(new BrowserDispatcher(() =>
            {
                // f runs inside Invoke, so callers pass a lambda that reads the native form rather
                // than the form itself.
                var root = f();

                // Create from the base picks the wrapper. If it returns something that does not
                // implement the form interface, this cast throws InvalidCastException inside the
                // invoked delegate.
                return root == null ? null : (IBrowserHtmlFormElement)Create(bbc, root);
            }));
        }
    }
}
