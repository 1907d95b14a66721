using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a &lt;form&gt; element.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [Guid("F91206AD-CE07-4C9E-82D7-F2D7681E7A24")]
    [ComVisible(true)]
    public sealed class Ie9HtmlFormElement : Ie9Element, IBrowserHtmlFormElement
    {
        /// <summary>
        /// CommonIE9 native form element.
        /// </summary>        
        private readonly mshtml.IHTMLFormElement _form;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9HtmlFormElement"/> class.
        /// </summary>
        /// <param name="nativeHtmlElement">Native HTML element.</param>
        /// <param name="ownerDocument">Owner document.</param>
        public Ie9HtmlFormElement(mshtml.IHTMLFormElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((mshtml.IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            // The form view is taken from the base field, which holds the same native object
            // passed in.
            _form = (mshtml.IHTMLFormElement)_nativeHtmlElement;
            Marshal.ChangeWrapperHandleStrength(_form, true);
        }

        #region public properties

        /// <summary>
        /// Gets the number of elements that the form contains
        /// </summary>
        public int Length
        {
            get
            {
                // Counts direct children only, so controls nested deeper inside the form are not
                // included; for example, inputs inside a fieldset count as one.
                return (((mshtml.IHTMLElement)_nativeHtmlElement).children as mshtml.IHTMLElementCollection).length;
            }
        }

        /// <summary>
        /// Accesses the sequence of form elements in any &lt;FORM&gt; elements within this the document.
        /// </summary>
        public IBrowserElementCollection Elements
        {
            get
            {
                // Also built from direct children, so it lists the same items Length counts.
                return new Ie9ElementCollection((_nativeHtmlElement.children as mshtml9.IHTMLElementCollection4), OwnerDocument);
            }
        }

        /// <summary>
        /// Specifies the URL to send the form data to
        /// </summary>
        public string Action
        {
            get
            {
                // The constructor's cast would have thrown if the native object were not a form,
                // so these null checks only guard against an uncast null.
                if (this._form == null)
                {
                    return null;
                }

                return this._form.action;
            }

            set
            {
                if (this._form != null)
                {
                    this._form.action = value;
                }
            }
        }

        /// <summary>
        /// Specifies the character set used when submitting the form.
        /// </summary>
        public string AcceptCharset
        {
            get
            {
                if (this._form == null)
                {
                    return null;
                }

                // acceptCharset lives on IHTMLFormElement2; if the native object lacks it, the
                // "as" cast gives null and the access throws.
                return (this._form as mshtml.IHTMLFormElement2).acceptCharset;
            }

            set
            {
                if (this._form != null)
                {
                    (this._form as mshtml.IHTMLFormElement2).acceptCharset = value;
                }
            }
        }

        /// <summary>
        /// Specifies the MIME encoding for the form.
        /// </summary>
        public string EncType
        {
            get
            {
                if (this._form == null)
                {
                    return null;
                }

                return this._form.encoding;
            }

            set
            {
                if (this._form != null)
                {
                    this._form.encoding = value;
                }
            }
        }

        /// <summary>
        /// Specifies the HTTP method used to submit the form.
        /// </summary>
        public string Method
        {
            get
            {
                if (this._form == null)
                {
                    return null;
                }

                return this._form.method;
            }

            set
            {
                if (this._form != null)
                {
                    this._form.method = value;
                }
            }
        }

        /// <summary>
        /// Specifies the name of the form.
        /// </summary>
        public string Name
        {
            get
            {
                if (this._form == null)
                {
                    return null;
                }

                return this._form.name;
            }

            set
            {
                if (this._form != null)
                {
                    this._form.name = value;
                }
            }
        }

        /// <summary>
        /// Specifies the frame or window name that the response text should be
        /// directed to.
        /// </summary>
        public string Target
        {
            get
            {
                if (this._form == null)
                {
                    return null;
                }

                return this._form.target;
            }

            set
            {
                if (this._form != null)
                {
                    this._form.target = value;
                }
            }
        }

        #endregion
        #region public methods

        /// <summary>
        /// Resets the controls on the form.
        /// </summary>
        public void Reset()
        {
            if (this._form != null)
            {
                this._form.reset();
            }
        }

        /// <summary>
        /// Causes the submit action for a form, if any.
        /// </summary>
        public void Submit()
        {
            if (this._form != null)
            {
                // Submits directly through the native method; the native submit call does not fire
                // the form's onsubmit handler.
                this._form.submit();
            }
        }

        #endregion
    }
}
