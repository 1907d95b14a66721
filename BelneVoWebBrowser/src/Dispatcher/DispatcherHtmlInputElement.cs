/*
 * Wraps a native input element so that each of its attributes is read or written inside the
 * browser control's Invoke against the stored native input. Getters cast or unbox the object that
 * Invoke returns to string, bool or int. Setters capture the new value in the closure and send
 * nothing back. Form is wrapped through DispatcherHtmlFormElement.Dispatch, so an input without a
 * form gives null and one inside a form gives a form wrapper. Select is the only method and runs
 * as a MethodInvoker.
 */
using System;
using System.Windows.Forms;
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherHtmlInputElement : DispatcherElement, IBrowserHtmlInputElement
    {
        /// <summary>
        /// This is the same object given to the base constructor, kept with its input type so the
        /// input-specific members below can reach it.
        /// </summary>
        private readonly IBrowserHtmlInputElement _nativeObject;

        public DispatcherHtmlInputElement(BrowserBaseControl bbc, IBrowserHtmlInputElement domObject)
            : base(bbc, domObject)
        {
            _nativeObject = domObject;
        }
        public string Accept
        {
            get
            {
                // A null string from the native side passes the string cast unchanged, so callers
                // can receive null as well as text.
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Accept;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Accept = value)); }
        }

        public string AccessKey
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.AccessKey;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.AccessKey = value)); }
        }

        public string Align
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Align;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Align = value)); }
        }

        public string Alt
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Alt;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Alt = value)); }
        }

        public bool Checked
        {
            get
            {
                // The native bool comes back boxed; the bool unbox works because this lambda
                // always returns a bool.
                return (bool) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Checked;
                }));
            }
            set
            {
                // Checked is the current state of the control, as in the HTML DOM; DefaultChecked
                // below holds the initial state, kept apart from it.
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Checked = value));
            }
        }

        public bool DefaultChecked
        {
            get
            {
                return (bool) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.DefaultChecked;
                }));
            }
            set
            {
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.DefaultChecked = value));
            }
        }

        public string DefaultValue
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.DefaultValue;
                }));
            }
            set
            {
                // DefaultValue is the value the page started with, separate from Value, which
                // holds whatever the user or code has put in since.
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.DefaultValue = value));
            }
        }

        public bool Disabled
        {
            get
            {
                return (bool) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Disabled;
                }));
            }
            // Writes go one property per Invoke, so setting several attributes costs one call
            // each, and they are not applied together.
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Disabled = value)); }
        }

        public IBrowserHtmlFormElement Form
        {
            get
            {
                // Dispatch already returns the form interface, so this cast never changes the
                // result. The native Form read runs inside Dispatch's Invoke, and an input with no
                // form gives null.
                return (IBrowserHtmlFormElement) DispatcherHtmlFormElement.Dispatch(_bbc, () => _nativeObject.Form);
            }
        }

        public int MaxLength
        {
            get
            {
                // The int is unboxed from the Invoke result; the value passes through in both
                // directions with no range check here.
                return (int) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.MaxLength;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.MaxLength = value)); }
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
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Name = value)); }
        }

        public bool ReadOnly
        {
            get
            {
                return (bool) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.ReadOnly;
                }));
            }
            set
            {
                _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.ReadOnly = value));
            }
        }

        public int Size
        {
            get
            {
                // Size is unboxed the same way as MaxLength, and no bounds are applied on either
                // get or set.
                return (int) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Size;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Size = value)); }
        }

        public string Src
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    // Src, Type and UseMap are plain string pass-throughs with no checks here;
                    // whatever the native input accepts or returns is what the caller sees.
                    return _nativeObject.Src;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Src = value)); }
        }

        public string Type
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Type;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Type = value)); }
        }

        public string UseMap
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.UseMap;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.UseMap = value)); }
        }

        public string Value
        {
            get
            {
                return (string) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    // Value is read fresh on every get and never cached, so it reflects edits made
                    // in the page between calls.
                    return _nativeObject.Value;
                }));
            }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Value = value)); }
        }

        public void Select()
        {
            // MethodInvoker is used because Select returns nothing to cast back.
            _bbc.Invoke(new MethodInvoker(() => _nativeObject.Select()));
        }
    }
}
