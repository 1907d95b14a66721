/*
 * Wraps a native input element and forwards its attributes to the native IHTMLInputElement and
 * IHTMLInputElement2 interfaces. It also turns the generic value into what fits the input type.
 * The constructor caches both interfaces and weakens their wrapper handles, and later members read
 * the cached fields directly. Value goes through GetValue and SetValue, so a checkbox's value is
 * its checked state as text, while every other type uses the value attribute.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLInputElement : IE8ElementNode, IBrowserHtmlInputElement
    {
        private IHTMLInputElement _input;
        /// <summary>
        /// Obtained with as, so it is null if the native object lacks IHTMLInputElement2; only
        /// Accept and UseMap read it.
        /// </summary>
        private IHTMLInputElement2 _input2;

        public IE8HTMLInputElement(IHTMLInputElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            _input = nativeHtmlElement;
            _input2 = _nativeHtmlElement as IHTMLInputElement2;
            // Passing true requests weak wrapper handles for both cached interfaces.
            Marshal.ChangeWrapperHandleStrength(_input, true);
            Marshal.ChangeWrapperHandleStrength(_input2, true);
        }

        public string Accept
        {
            get
            {
                return _input2.accept;
            }
            set
            {
                _input2.accept = value;
            }
        }

        public string AccessKey
        {
            get
            {
                // The access key comes from the base class's _nativeHtmlElement2, not from either
                // input interface.
                return _nativeHtmlElement2.accessKey;
            }
            set
            {
                _nativeHtmlElement2.accessKey = value;
            }
        }

        public string Align
        {
            get
            {
                return _input.align;
            }
            set
            {
                _input.align = value;
            }
        }

        public string Alt
        {
            get
            {
                return _input.alt;
            }
            set
            {
                _input.alt = value;
            }
        }

        public bool Checked
        {
            get
            {
                return _input.@checked;
            }
            set
            {
                _input.@checked = value;
            }
        }

        public bool DefaultChecked
        {
            get
            {
                return _input.defaultChecked;
            }
            set
            {
                _input.defaultChecked = value;
            }
        }

        public string DefaultValue
        {
            get
            {
                return _input.defaultValue;
            }
            set
            {
                _input.defaultValue = value;
            }
        }

        public bool Disabled
        {
            get
            {
                return _input.disabled;
            }
            set
            {
                _input.disabled = value;
            }
        }

        /// <summary>
        /// Wraps the owning form on every read; null when the input is not inside a form.
        /// </summary>
        public IBrowserHtmlFormElement Form
        {
            get
            {
                if (_input.form == null) return null;
                return new IE8HTMLFormElement(_input.form, _ownerDocument);
            }
        }

        public int MaxLength
        {
            get
            {
                return _input.maxLength;
            }
            set
            {
                _input.maxLength = value;
            }
        }

        public string Name
        {
            get
            {
                return _input.name;
            }
            set
            {
                _input.name = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return _input.readOnly;
            }
            set
            {
                _input.readOnly = value;
            }
        }

        public int Size
        {
            get
            {
                return _input.size;
            }
            set
            {
                _input.size = value;
            }
        }

        public string Src
        {
            get
            {
                return _input.src;
            }
            set
            {
                _input.src = value;
            }
        }

        public string Type
        {
            get
            {
                return _input.type;
            }
            set
            {
                _input.type = value;
            }
        }

        public string UseMap
        {
            get
            {
                return _input2.useMap;
            }
            set
            {
                _input2.useMap = value;
            }
        }

        /// <summary>
        /// Routes through GetValue and SetValue, so the type-specific rules below apply to this
        /// property as well.
        /// </summary>
        public string Value
        {
            get
            {
                return GetValue();
            }
            set
            {
                SetValue(value);
            }
        }

        public void Select()
        {
            _input.select();
        }

        public override string GetValue()
        {
            // The type is compared in lower case, so "CheckBox" and "checkbox" both take the
            // checkbox path.
            string type = _input.type.ToLower();

            // For a checkbox the result is bool.ToString, giving "True" or "False"; every other
            // type, radio included, returns the raw value attribute.
            if (type == "checkbox")
                return _input.@checked.ToString();
            else
                return _input.value;
        }

        public override bool SetValue(string value)
        {
            string type = _input.type.ToLower();

            if (type == "checkbox")
            {
                // bool.Parse accepts "true" or "false" in any letter case with surrounding
                // whitespace, so GetValue output round-trips; text such as "on" or "1" throws
                // FormatException, and null throws ArgumentNullException.
                _input.@checked = bool.Parse(value);
                return true;
            }

            // A checkbox's value attribute is left as it is.
            _input.value = value;

            // Non-checkbox writes always report success, so the only failure path is an exception.
            return true;
        }
    }
}
