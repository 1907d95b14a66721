/*
 * Wraps a native option element. Selection, text, value and default state go to
 * IHTMLOptionElement, the disabled flag goes to IHTMLElement3, and the label goes to the generic
 * attribute methods. Both interfaces are obtained again by cast on every access rather than
 * cached.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLOptionElement : IE8ElementNode, IBrowserHtmlOptionElement
    {
        public IE8HTMLOptionElement(IHTMLOptionElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        private IHTMLOptionElement _option
        {
            get { return _nativeHtmlElement as IHTMLOptionElement; }
        }

        private IHTMLElement3 _option3
        {
            get { return _nativeHtmlElement as IHTMLElement3; }
        }

        public bool DefaultSelected
        {
            get
            {
                return _option.defaultSelected;
            }
            set
            {
                _option.defaultSelected = value;
            }
        }

        public bool Disabled
        {
            get
            {
                return _option3.disabled;
            }
            set
            {
                _option3.disabled = value;
            }
        }

        /// <summary>
        /// Unlike the input and select wrappers, this wraps the owning form through the
        /// IE8ElementNode.Create factory; the as cast gives null if the factory returns something
        /// that is not a form element.
        /// </summary>
        public IBrowserHtmlFormElement Form
        {
            get
            {
                if (_option.form == null)
                {
                    return null;
                }
                IHTMLDOMNode node = _option.form as IHTMLDOMNode;
                return IE8ElementNode.Create(node, this._ownerDocument) as IBrowserHtmlFormElement;
            }
        }

        /// <summary>
        /// Read-only; it is the option's position as reported by the native element.
        /// </summary>
        public int Index
        {
            get
            {
                return _option.index;
            }
        }

        public string Label
        {
            get
            {
                // The label has no typed accessor here, so it is read and written as the plain
                // "label" attribute.
                return GetAttribute("label");
            }
            set
            {
                SetAttribute("label", value);
            }
        }

        public bool Selected
        {
            get
            {
                return _option.selected;
            }
            set
            {
                _option.selected = value;
            }
        }

        public string Text
        {
            get
            {
                return _option.text;
            }
            set
            {
                _option.text = value;
            }
        }

        public string Value
        {
            get
            {
                return _option.value;
            }
            set
            {
                _option.value = value;
            }
        }
    }
}
