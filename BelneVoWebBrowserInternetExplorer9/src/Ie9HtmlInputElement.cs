using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;input&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("12B58EE5-2F08-483E-9C2C-6C38F73CC1E7")]
    [ComVisible(true)]
    public sealed class Ie9HtmlInputElement : Ie9Element, IBrowserHtmlInputElement, IValueHtmlElement
    {
        /// <summary>
        /// CommonIE9 native input element.
        /// </summary>
        private mshtml.IHTMLInputElement _input;

        private mshtml.IHTMLInputElement2 _input2;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlInputElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlInputElement(mshtml.IHTMLInputElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // Both interface views are kept because accept and useMap exist only on
            // IHTMLInputElement2.
            _input = nativeHtmlElement;
            // The "as" cast yields null when the native object lacks the second interface, and
            // then Accept and UseMap throw on use.
            _input2 = nativeHtmlElement as mshtml.IHTMLInputElement2;
            // Strong wrapper handles keep the runtime callable wrappers alive for as long as this
            // object holds them.
            Marshal.ChangeWrapperHandleStrength(_input, true);
            Marshal.ChangeWrapperHandleStrength(_input2, true);
        }

        #region public properties

        /// <summary>
        /// Gets or sets the 'accept' HTML attributes, specifying the files allowed for
        /// upload. Applies only if type is "FILE".
        /// </summary>
        /// <value>The accept.</value>
        public string Accept
        {
            get
            {
                return this._input2.accept;
            }

            set
            {
                this._input2.accept = value;
            }
        }

        /// <summary>
        /// Gets or sets the accesskey HTML attribute that specifies the keyboard
        /// shortcut to focus on the element.
        /// </summary>
        /// <value>The access key.</value>
        public string AccessKey
        {
            get
            {
                // accessKey is read through the base element's second interface, not through the
                // input interfaces.
                return this._nativeHtmlElement2.accessKey;
            }

            set
            {
                this._nativeHtmlElement2.accessKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'align' HTML attribute.
        /// This specifies how the object aligns with respect to the body or table.
        /// </summary>
        /// <value>The align.</value>
        public string Align
        {
            get
            {
                return this._input.align;
            }

            set
            {
                this._input.align = value;
            }
        }

        /// <summary>
        /// Gets or sets an alternate text string that is displayed if the object
        /// cannot be displayed.
        /// </summary>
        /// <value>The alt.</value>
        public string Alt
        {
            get
            {
                return this._input.alt;
            }

            set
            {
                this._input.alt = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the user has selected the option. This property is read/write.
        /// If the option is selected, this value is <b>true</b>. If the option is not selected, the
        /// value is <b>false</b>.
        /// </summary>
        public bool Checked
        {
            get
            {
                return this._input.@checked;
            }

            set
            {
                this._input.@checked = value;
            }
        }

        /// <summary>
        /// Indicates that the control is checked by default.
        /// </summary>
        public bool DefaultChecked
        {
            get
            {
                return this._input.defaultChecked;
            }

            set
            {
                this._input.defaultChecked = value;
            }
        }

        /// <summary>
        /// Gets or sets the HTML default option string.
        /// This is the value specified by the 'value' attribute when the object is
        /// being used as a checkbox or radio button.
        /// </summary>
        /// <value>The default value.</value>
        public string DefaultValue
        {
            get
            {
                return this._input.defaultValue;
            }

            set
            {
                this._input.defaultValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'disabled' state.
        /// If <b>true</b>, a control is permanently disabled.
        /// </summary>
        /// <value><c>true</c> if disabled; otherwise, <c>false</c>.</value>
        public bool Disabled
        {
            get
            {
                return this._input.disabled;
            }

            set
            {
                this._input.disabled = value;
            }
        }

        /// <summary>
        /// Retrieves the form that the object is embedded in. The property
        /// applies to all controls.
        /// If the object is not within a &lt;FORM&gt;...&lt;/FORM&gt; block, null is returned.
        /// </summary>
        /// <value>The form.</value>
        public IBrowserHtmlFormElement Form
        {
            get
            {
                // A null form means the input sits outside any form, so no wrapper is created.
                var form = _input.form;

                if (form == null)
                {
                    return null;
                }

                return new Ie9HtmlFormElement(form, OwnerDocument);
            }
        }

        /// <summary>
        /// Gets or sets the specified maxLength.
        /// </summary>
        /// <value>The max length.</value>
        public int MaxLength
        {
            get
            {
                return this._input.maxLength;
            }

            set
            {
                this._input.maxLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'name' parameter for the object.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                return this._input.name;
            }

            set
            {
                this._input.name = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether read-only text box.
        /// If <b>true</b>, the contents of the control's edit field can't be changed by
        /// the user through the user interface.
        /// </summary>
        /// <value><c>true</c> if read only; otherwise, <c>false</c>.</value>
        public bool ReadOnly
        {
            get
            {
                return this._input.readOnly;
            }

            set
            {
                this._input.readOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets the size of the text box in characters.
        /// </summary>
        /// <value>The size.</value>
        public int Size
        {
            get
            {
                return this._input.size;
            }

            set
            {
                this._input.size = value;
            }
        }

        /// <summary>
        /// Gets or sets the source URL for the image.
        /// </summary>
        /// <value>The source.</value>
        public string Src
        {
            get
            {
                return this._input.src;
            }

            set
            {
                this._input.src = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'type' parameter for the object.
        /// This value can be "Button", "Checkbox", "FILE", "HIDDEN", "IMAGE",
        /// "Password", "SUBMIT", "Text", or "RESET".
        /// </summary>
        /// <value>The type.</value>
        public string Type
        {
            get
            {
                return this._input.type;
            }

            set
            {
                this._input.type = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'usemap' HTML attribute.
        /// Specifies the client-side image map (with a MAP element) to use with
        /// the object.
        /// </summary>
        /// <value>The use map.</value>
        public string UseMap
        {
            get
            {
                return this._input2.useMap;
            }

            set
            {
                this._input2.useMap = value;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Selects the text in the object.
        /// </summary>
        public void Select()
        {
            this._input.select();
        }

        /// <summary>
        /// Gets the value of this element.
        /// </summary>
        /// <returns>
        /// The value of this element or null if unable to retrieve value.
        /// </returns>
        public string GetValue()
        {
            // Lower-casing the type makes the check match "checkbox" however the page spells it,
            // for example "CheckBox".
            var type = this._input.type.ToLower();

            if (type == "checkbox")
            {
                // A checkbox reports its checked state as "True" or "False", the form
                // bool.ToString produces, rather than its value attribute.
                return this._input.@checked.ToString();
            }

            return this._input.value;
        }

        /// <summary>
        /// Sets the value of this element.
        /// </summary>
        /// <param name="value">Value to set.</param>
        /// <returns>
        /// A value indicating whether the value was successfully set.
        /// </returns>
        public bool SetValue(string value)
        {
            var type = this._input.type.ToLower();

            if (type == "checkbox")
            {
                // bool.Parse accepts only "True" or "False" in any case, with surrounding spaces;
                // anything else, or null, throws before value is touched.
                this._input.@checked = bool.Parse(value);
                return true;
            }

            // A checkbox's value attribute is left as it is.
            this._input.value = value;

            // Always true; failures surface as exceptions, never as a false return.
            return true;
        }

        #endregion
    }
}
