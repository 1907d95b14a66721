/*
 * Wraps a native form element and carries its attributes and its reset and submit actions through
 * the browser-neutral form interface. The constructor keeps the form interface in _form, next to
 * the IHTMLElement held by the base. Every attribute property, Reset and Submit go through _form.
 * Length and Elements instead read the base element's children collection. Each _form member
 * checks for null first: getters then return null, and setters, Reset and Submit do nothing.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLFormElement : IE8ElementNode, IBrowserHtmlFormElement
    {
        private IHTMLFormElement _form;

        public IE8HTMLFormElement(IHTMLFormElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            _form = nativeHtmlElement as IHTMLFormElement;
            // Passing true asks the runtime to make the wrapper handle held for _form weak.
            Marshal.ChangeWrapperHandleStrength(_form, true);
        }

        public int Length
        {
            get
            {
                // Counts only the direct child elements listed by children, and reads them fresh
                // from the native element on each call.
                return ((IHTMLElementCollection)_nativeHtmlElement.children).length;
            }
        }

        public IBrowserElementCollection Elements
        {
            get
            {
                // Returns a new collection wrapper over the same children on every read, tied to
                // the owner document.
                return new IE8ElementCollection((IHTMLElementCollection)_nativeHtmlElement.children,
                    _ownerDocument);
            }
        }

        public string Action
        {
            get
            {
                return _form == null ? null : _form.action;
            }
            set
            {
                if (_form != null)
                {
                    _form.action = value;
                }
            }
        }

        public string AcceptCharset
        {
            get
            {
                // The accept-charset value lives on IHTMLFormElement2, so _form is cast to that
                // interface on each get and set; the cast queries the COM object for it.
                return _form == null ? null : ((IHTMLFormElement2)_form).acceptCharset;
            }
            set
            {
                if (_form != null)
                {
                    ((IHTMLFormElement2)_form).acceptCharset = value;
                }
            }
        }

        public string EncType
        {
            get
            {
                // The enctype is read and written through the native encoding property.
                return _form == null ? null : _form.encoding;
            }
            set
            {
                if (_form != null)
                {
                    _form.encoding = value;
                }
            }
        }

        public string Method
        {
            get
            {
                return _form == null ? null : _form.method;
            }
            set
            {
                if (_form != null)
                {
                    _form.method = value;
                }
            }
        }

        public string Name
        {
            get
            {
                return _form == null ? null : _form.name;
            }
            set
            {
                if (_form != null)
                {
                    _form.name = value;
                }
            }
        }

        public string Target
        {
            get
            {
                return _form == null ? null : _form.target;
            }
            set
            {
                if (_form != null)
                {
                    _form.target = value;
                }
            }
        }

        public void Reset()
        {
            if (_form != null)
            {
                _form.reset();
            }
        }

        public void Submit()
        {
            if (_form != null)
            {
                _form.submit();
            }
        }
    }
}
