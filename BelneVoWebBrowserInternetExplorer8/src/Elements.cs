/*
 * Wraps MSHTML element interfaces in typed classes that implement the browser-neutral
 * IBrowserHtml... interfaces. Each class derives from Ie8Element and passes its native element,
 * cast to IHTMLElement, together with its owner document to the base constructor. Most classes add
 * nothing beyond that. The form, frame, iframe, image, input, option and select wrappers forward
 * their properties to the matching native interface. Several wrappers also expose a string through
 * IValueHtmlElement: div, mod and paragraph map it to TextContent, input maps it to value or
 * checked state, and select maps it to a '§'-joined list of selected option values. Objects
 * returned by Form, Document, Elements and Options are built anew on each read and are not cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    #region Ie8 comment element
    /// <summary>
    /// Comment-node wrapper with no members of its own. The explicit cast in the base call queries
    /// the native object for IHTMLElement and throws InvalidCastException if that interface is not
    /// supported.
    /// </summary>
    public sealed class Ie8HtmlCommentElement : Ie8Element, IBrowserHtmlCommentElement
    {
        public Ie8HtmlCommentElement(IHTMLCommentElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html directory element
    public sealed class Ie8HtmlDirectoryElement : Ie8Element, IBrowserHtmlDirectoryElement
    {
        /// <summary>
        /// Unlike the other wrappers here, this constructor takes a plain IHTMLElement and requires
        /// the concrete Ie8Document as owner rather than any IBrowserDocument.
        /// </summary>
        public Ie8HtmlDirectoryElement(IHTMLElement nativeHtmlElement, Ie8Document ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html div element
    /// <summary>
    /// Div wrapper whose IValueHtmlElement value is the element's text, read and written through
    /// the base class's TextContent property.
    /// </summary>
    public sealed class Ie8HtmlDivElement : Ie8Element, IBrowserHtmlDivElement, IValueHtmlElement
    {
        public Ie8HtmlDivElement(IHTMLDivElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        public string GetValue()
        {
            return TextContent;
        }

        public bool SetValue(string value)
        {
            // SetValue returns true without any check, so callers cannot tell from the result
            // whether the text actually changed.
            TextContent = value;
            return true;
        }
    }
    #endregion

    #region Ie8 Html DoeList element
    public sealed class Ie8HtmlDListElement : Ie8Element, IBrowserHtmlDListElement
    {
        /// <summary>
        /// The constructor takes the definition-list interface and passes it on, cast to
        /// IHTMLElement, like the other thin wrappers.
        /// </summary>
        public Ie8HtmlDListElement(IHTMLDListElement nativeHtmlElement, IBrowserDocument ownerDocument)
            :
                    base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html embed element
    public sealed class Ie8HtmlEmbedElement : Ie8Element, IBrowserHtmlEmbedElement
    {
        public Ie8HtmlEmbedElement(IHTMLEmbedElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html fieldset element
    public sealed class Ie8HtmlFieldSetElement : Ie8Element, IBrowserHtmlFieldSetElement
    {
        public Ie8HtmlFieldSetElement(IHTMLFieldSetElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {            
        }
    }
    #endregion

    #region Ie8 Html font element
    public sealed class Ie8HtmlFontElement : Ie8Element, IBrowserHtmlFontElement
    {
        public Ie8HtmlFontElement(IHTMLFontElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html form element
    /// <summary>
    /// Form wrapper that keeps a typed IHTMLFormElement next to the base's native element. Every
    /// form member first checks that typed reference, falling back to null or doing nothing.
    /// </summary>
    public sealed class Ie8HtmlFormElement : Ie8Element, IBrowserHtmlFormElement
    {
        /// <summary>
        /// Typed view of the native element, set once in the constructor. It is null when the 'as'
        /// cast fails, and then every getter below returns null and every setter, Reset and Submit
        /// does nothing.
        /// </summary>
        private readonly IHTMLFormElement _form;

        public Ie8HtmlFormElement(IHTMLFormElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            _form = _nativeHtmlElement as IHTMLFormElement;

            // Passes true as the fIsWeak argument, asking the runtime to make the wrapper handle
            // for _form weak. The input and select wrappers do the same for their typed
            // references.
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_form, true);
        }
        #region IBrowserHtmlFormElement Members

        public int Length
        {
            get
            {
                // Counts the direct children of the form element, not all form controls. For
                // example, a form holding one fieldset that contains two inputs gives 1. When
                // children is not an IHTMLElementCollection, the result is 0.
                IHTMLElementCollection temp = _nativeHtmlElement.children as IHTMLElementCollection;
                if (temp != null) return temp.length;
                return 0;
            }
        }

        public IBrowserElementCollection Elements
        {
            get
            {
                // Builds a new Ie8ElementCollection over the same direct-children list on every
                // read. If the cast fails, null is handed to the collection constructor.
                return new Ie8ElementCollection(_nativeHtmlElement.children as IHTMLElementCollection, OwnerDocument);
            }
        }

        public string Action
        {
            get
            {
                if (_form != null) return _form.action;
                return null;
            }
            set
            {
                if (_form != null) _form.action = value;
            }
        }

        public string AcceptCharset
        {
            get
            {
                // acceptCharset exists only on IHTMLFormElement2. When _form does not implement
                // it, including when _form is null, the getter returns null and the setter does
                // nothing.
                if (!(_form is IHTMLFormElement2)) return null;
                return (_form as IHTMLFormElement2).acceptCharset;
            }
            set
            {
                if (_form is IHTMLFormElement2) (_form as IHTMLFormElement2).acceptCharset = value;
            }
        }

        public string EncType
        {
            get
            {
                // EncType maps to the native 'encoding' property, because IHTMLFormElement has no
                // property named enctype.
                if (_form != null) return _form.encoding;
                return null;
            }
            set
            {
                if (_form != null) _form.encoding = value;
            }
        }

        public string Method
        {
            get
            {
                if (_form != null) return _form.method;
                return null;
            }
            set
            {
                if (_form != null) _form.method = value;
            }
        }

        public string Name
        {
            get
            {
                if (_form != null) return _form.name;
                return null;
            }
            set
            {
                if (_form != null) _form.name = value;
            }
        }

        public string Target
        {
            get
            {
                if (_form != null) return _form.target;
                return null;
            }
            set
            {
                if (_form != null) _form.target = value;
            }
        }

        public void Reset()
        {
            // Reset and Submit forward straight to the native form methods, so any form event
            // handling happens inside MSHTML.
            if (_form != null) _form.reset();
        }

        public void Submit()
        {
            if (_form != null) _form.submit();
        }

        #endregion
    }
    #endregion

    #region Ie8 Html frame element
    public sealed class Ie8HtmlFrameElement : Ie8Element, IBrowserHtmlFrameElement
    {
        public Ie8HtmlFrameElement(IHTMLFrameElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        #region Implementation of IBrowserHtmlFrameBase
        public IBrowserDocument Document
        {
            get
            {
                // GetFrameDocument resolves the frame's native document. A null result is returned
                // as null; otherwise a fresh Ie8Document is built, bound to the same Browser as
                // this element's owner document. Two reads therefore give two distinct wrappers.
                IHTMLDocument2 document = InternetExplorer.Common.CommonIEUtils.GetFrameDocument(_nativeHtmlElement);
                return document == null ? null : new Ie8Document(document, OwnerDocument.Browser) as IBrowserDocument;
            }
        }
        #endregion
    }
    #endregion

    #region Ie8 Html frameset element
    public sealed class Ie8HtmlFrameSetElement : Ie8Element, IBrowserHtmlFrameSetElement
    {
        public Ie8HtmlFrameSetElement(IHTMLFrameSetElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html head element
    public sealed class Ie8HtmlHeadElement : Ie8Element, IBrowserHtmlHeadElement
    {
        public Ie8HtmlHeadElement(IHTMLHeadElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {

        }
    }
    #endregion

    #region Ie8 Html heading element
    public sealed class Ie8HtmlHeadingElement : Ie8Element, IBrowserHtmlHeadingElement
    {
        /// <summary>
        /// The heading wrapper is built from IHTMLHeaderElement, the interface MSHTML uses for h1
        /// through h6.
        /// </summary>
        public Ie8HtmlHeadingElement(IHTMLHeaderElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html horizontal rule element

    public sealed class Ie8HtmlHRElement : Ie8Element, IBrowserHtmlHrElement
    {
        public Ie8HtmlHRElement(IHTMLHRElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html Html element
    public sealed class Ie8HtmlHtmlElement : Ie8Element, IBrowserHtmlHtmlElement
    {
        public Ie8HtmlHtmlElement(IHTMLHtmlElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html iframe element
    public sealed class Ie8HtmlIFrameElement : Ie8Element, IBrowserHtmlIFrameElement
    {
        public Ie8HtmlIFrameElement(IHTMLIFrameElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        #region Implementation of IBrowserHtmlFrameBase
        public IBrowserDocument Document
        {
            get
            {
                // Same lookup as the frame wrapper. A missing document returns null early;
                // otherwise a new Ie8Document is created on every read, sharing the owner
                // document's Browser.
                IHTMLDocument2 document = InternetExplorer.Common.CommonIEUtils.GetFrameDocument(_nativeHtmlElement);
                if (document == null) return null;
                return new Ie8Document(document, OwnerDocument.Browser); 
            }
        }
        #endregion
    }
    #endregion

    #region Ie8 Html image element
    public sealed class Ie8HtmlImageElement : Ie8Element, IBrowserHtmlImageElement
    {
        public Ie8HtmlImageElement(IHTMLImgElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        /// <summary>
        /// Re-cast from the native element on every access, so it is null when the object does not
        /// implement IHTMLImgElement.
        /// </summary>
        private IHTMLImgElement _img
        {
            get { return _nativeHtmlElement as IHTMLImgElement; }
        }

        public string MimeType
        {
            get
            {
                // Any exception while reading mimeType yields null. This includes the
                // NullReferenceException thrown when _img is null.
                try
                {
                    return _img.mimeType;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }

    #endregion

    #region Ie8 Html input element
    public sealed class Ie8HtmlInputElement : Ie8Element, IBrowserHtmlInputElement, IValueHtmlElement
    {
        /// <summary>
        /// Typed views stored once in the constructor. _input2 is the 'as' result and is null when
        /// the object lacks IHTMLInputElement2; in that case Accept and UseMap throw
        /// NullReferenceException.
        /// </summary>
        private IHTMLInputElement _input;
        private IHTMLInputElement2 _input2;

        public Ie8HtmlInputElement(IHTMLInputElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            _input = nativeHtmlElement;
            _input2 = nativeHtmlElement as IHTMLInputElement2;

            // Both typed references are passed with fIsWeak set to true, the same call the form
            // wrapper makes for its typed reference.
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_input, true);
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_input2, true);
        }
        #region IBrowserHtmlInputElement Members

        public string Accept
        {
            get
            {
                // accept and useMap are defined only on IHTMLInputElement2, which is why those two
                // properties use _input2 instead of _input.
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
                // The access key is read from the base class's _nativeHtmlElement2, not from
                // either input interface.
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
                // The @ prefix lets the native 'checked' property be used despite it being a C#
                // keyword. This flag is also what GetValue and SetValue use for checkboxes.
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
                // DefaultValue is the initial value attribute, used when the form is reset. It is
                // separate from the live value that GetValue returns.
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
        /// A new wrapper is built on each read; null when the input is not inside a form.
        /// </summary>
        public IBrowserHtmlFormElement Form
        {
            get
            {
                // _input.form is read twice, once for the null test and once for the constructor.
                // Each non-null read produces a new Ie8HtmlFormElement.
                if (_input.form == null) return null;
                return new Ie8HtmlFormElement(_input.form, OwnerDocument);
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

        public void Select()
        {
            _input.select();
        }

        public string GetValue()
        {
            // The type is lowercased so that "CheckBox" and "CHECKBOX" both match. A checked
            // checkbox returns bool.ToString(), which is "True", and an unchecked one returns
            // "False". Every other type, radio included, returns the live value string.
            string type = _input.type.ToLower();
            switch (type)
            {
                case "checkbox":
                    return _input.@checked.ToString();
                default:
                    return _input.value;
            }
        }

        /// <summary>
        /// For a checkbox the string must parse as a boolean ("True"/"False", any case), otherwise
        /// bool.Parse throws before anything changes. A checkbox's value attribute is left as it is.
        /// </summary>
        public bool SetValue(string value)
        {
            // Lowercased the same way as in GetValue, so a checkbox round-trips. GetValue returns
            // "True", and bool.Parse accepts it back.
            string type = _input.type.ToLower();
            switch (type)
            {
                case "checkbox":
                    // For example, "false" unchecks the box, while "on" or "1" throws
                    // FormatException and leaves the box as it was.
                    _input.@checked = bool.Parse(value);
                    return true;
            }
            // Runs for every type other than checkbox.
            _input.value = value;
            // Returns true for every non-checkbox type, without checking that the native value was
            // accepted.
            return true;
        }

        #endregion
    }
    #endregion

    #region Ie8 Html isIndex element
    public sealed class Ie8HtmlIsIndexElement : Ie8Element, IBrowserHtmlIsIndexElement
    {
        /// <summary>
        /// &lt;ISINDEX&gt; is an obsolete element originally used to describe that the containing document could be index-searched. 
        /// The same behavior can be obtained using an &lt;INPUT&gt; with a type attribute value of "search".
        /// </summary>
        public Ie8HtmlIsIndexElement(IHTMLIsIndexElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {

        }
    }
    #endregion

    #region Ie8 Html label element
    public sealed class Ie8HtmlLabelElement : Ie8Element, IBrowserHtmlLabelElement
    {
        /// <summary>
        /// Label wrapper with no behaviour of its own; any 'for' or text handling comes from the
        /// base class.
        /// </summary>
        public Ie8HtmlLabelElement(IHTMLLabelElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {            
        }
    }
    #endregion

    #region Ie8 Html legend element
    public sealed class Ie8HtmlLegendElement : Ie8Element, IBrowserHtmlLegendElement
    {
        public Ie8HtmlLegendElement(IHTMLLegendElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html li element
    public sealed class Ie8HtmlLiElement:Ie8Element,IBrowserHtmlLiElement
    {
        public Ie8HtmlLiElement(IHTMLLIElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html link element
    public sealed class Ie8HtmlLinkElement : Ie8Element, IBrowserHtmlLinkElement
    {
        public Ie8HtmlLinkElement(IHTMLLinkElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html map element
    public sealed class Ie8HtmlMapElement : Ie8Element, IBrowserHtmlMapElement
    {
        public Ie8HtmlMapElement(IHTMLMapElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html menu element
    public sealed class Ie8HtmlMenuElement : Ie8Element, IBrowserHtmlMenuElement
    {
        /// <summary>
        /// Built from a plain IHTMLElement, so the base cast is not needed here.
        /// </summary>
        public Ie8HtmlMenuElement(IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html meta element
    public sealed class Ie8HtmlMetaElement : Ie8Element, IBrowserHtmlMetaElement
    {
        public Ie8HtmlMetaElement(IHTMLMetaElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html mod element
    /// <summary>
    /// Mod wrapper constructed from IHTMLPhraseElement2. Its IValueHtmlElement value is its
    /// TextContent, as for div and paragraph.
    /// </summary>
    public sealed class Ie8HtmlModElement : Ie8Element, IBrowserHtmlModElement, IValueHtmlElement
    {
        public Ie8HtmlModElement(IHTMLPhraseElement2 nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
        #region IValueHtmlElement Members

        public string GetValue()
        {
            return TextContent;
        }

        public bool SetValue(String value)
        {
            // Writes through TextContent and always reports true.
            TextContent = value;
            return true;
        }

        #endregion
    }
    #endregion

    #region Ie8 Html noscript element
    public sealed class Ie8HtmlNoScriptElement : Ie8Element, IBrowserHtmlNoScriptElement
    {
        /// <summary>
        /// The noscript wrapper is built from IHTMLNoShowElement, the interface MSHTML exposes for
        /// that tag.
        /// </summary>
        public Ie8HtmlNoScriptElement(IHTMLNoShowElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html Object element
    public sealed class Ie8HtmlObjectElement : Ie8Element, IBrowserHtmlObjectElement
        {
            public Ie8HtmlObjectElement(IHTMLObjectElement nativeHtmlElement, IBrowserDocument ownerDocument)
                : base((IHTMLElement)nativeHtmlElement, ownerDocument)
            {
        }
    }
    #endregion

    #region Ie8 Html Olist element
    public sealed class Ie8HtmlOListElement : Ie8Element, IBrowserHtmlOListElement
    {
        public Ie8HtmlOListElement(IHTMLOListElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html optGroup element
    public sealed class Ie8HtmlOptGroupElement : Ie8Element, IBrowserHtmlOptGroupElement
    {
        /// <summary>
        /// Built from a plain IHTMLElement, with no typed interface for the option group.
        /// </summary>
        public Ie8HtmlOptGroupElement(IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html option element
    public sealed class Ie8HtmlOptionElement : Ie8Element, IBrowserHtmlOptionElement
    {
        public Ie8HtmlOptionElement(IHTMLOptionElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        /// <summary>
        /// Option and Option3 are re-cast on every access. If a cast fails, the property returns
        /// null and the member that uses it throws NullReferenceException.
        /// </summary>
        private IHTMLOptionElement Option
        {
            get { return _nativeHtmlElement as IHTMLOptionElement; }
        }
        private IHTMLElement3 Option3
        {
            get { return _nativeHtmlElement as IHTMLElement3; }
        }
        #region IBrowserHtmlOptionElement Members

        public bool DefaultSelected
        {
            get
            {
                return Option.defaultSelected;
            }
            set
            {
                Option.defaultSelected = value;
            }
        }

        public bool Disabled
        {
            get
            {
                // The disabled flag is read and written through IHTMLElement3, not through the
                // option interface.
                return Option3.disabled;
            }
            set
            {
                Option3.disabled = value;
            }
        }

        public IBrowserHtmlFormElement Form
        {
            get
            {
                if (Option.form == null) return null;

                // This property goes through the base Create factory, passing the form as
                // IHTMLDOMNode, whereas the input and select wrappers construct Ie8HtmlFormElement
                // directly. The 'as' cast gives null if the factory returns anything other than an
                // IBrowserHtmlFormElement.
                return Create(Option.form as IHTMLDOMNode, OwnerDocument) as IBrowserHtmlFormElement;
            }
        }

        public int Index
        {
            get
            {
                // Index is read-only and comes straight from the native option index in its
                // select's list.
                return Option.index;
            }
        }

        public string Label
        {
            get
            {
                // The label is handled as a plain attribute through the base GetAttribute and
                // SetAttribute, not as a typed native property.
                return GetAttribute("label");
            }
            set
            {
                SetAttribute("label",value);
            }
        }

        public bool Selected
        {
            get
            {
                return Option.selected;
            }
            set
            {
                Option.selected = value;
            }
        }

        public string Text
        {
            get
            {
                return Option.text;
            }
            set
            {
                Option.text = value;
            }
        }

        public string Value
        {
            get
            {
                // This is the native value string. Select.GetValue falls back to Text when it is
                // null, but Select.SetValue matches only on this value.
                return Option.value;
            }
            set
            {
                Option.value = value;
            }
        }

        #endregion
    }
    #endregion

    #region Ie8 Html paragraph
    public sealed class Ie8HtmlParagraphElement : Ie8Element, IBrowserHtmlParagraphElement, IValueHtmlElement
    {
        /// <summary>
        /// Paragraph wrapper whose IValueHtmlElement value is its TextContent; SetValue always
        /// returns true.
        /// </summary>
        public Ie8HtmlParagraphElement(IHTMLParaElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
        #region IValueHtmlElement Members

        public string GetValue()
        {
            return TextContent;
        }

        public bool SetValue(string value)
        {
            TextContent = value;
            return true;
        }

        #endregion
    }
    #endregion

    #region Ie8 Html param element
    public sealed class Ie8HtmlParamElement : Ie8Element, IBrowserHtmlParamElement
    {
        public Ie8HtmlParamElement(IHTMLParamElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html Pre element
    public sealed class Ie8HtmlPreElement : Ie8Element, IBrowserHtmlPreElement
    {
        /// <summary>
        /// The pre wrapper is constructed from IHTMLBlockElement, the MSHTML interface shared by
        /// block-level text elements.
        /// </summary>
        public Ie8HtmlPreElement(IHTMLBlockElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html Quote element
    public sealed class Ie8HtmlQuoteElement: Ie8Element, IBrowserHtmlQuoteElement
    {
        /// <summary>
        /// Built from a plain IHTMLElement, like the menu, optgroup and directory wrappers.
        /// </summary>
        public Ie8HtmlQuoteElement(IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html Script element
    public sealed class Ie8HtmlScriptElement : Ie8Element, IBrowserHtmlScriptElement
    {
        public Ie8HtmlScriptElement(IHTMLScriptElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion

    #region Ie8 Html Select element
    public sealed class Ie8HtmlSelectElement : Ie8Element, IBrowserHtmlSelectElement, IValueHtmlElement
    {
        /// <summary>
        /// Typed select reference taken in the constructor. It is passed with fIsWeak set to true,
        /// as for form and input.
        /// </summary>
        private readonly IHTMLSelectElement _select;
        public Ie8HtmlSelectElement(IHTMLSelectElement nativeHtmlElement, IBrowserDocument ownerDocument)
            :  base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            _select = nativeHtmlElement;

            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_select, true);
        }
        #region IBrowserHtmlSelectElement Members

        public IBrowserHtmlFormElement Form
        {
            // Reads the native form twice and wraps a non-null result in a new Ie8HtmlFormElement
            // on each call.
            get { return _select.form == null ? null : new Ie8HtmlFormElement(_select.form, OwnerDocument); } 
        }

        public int Length
        {
            // The number of options in the select, as reported by the native length.
            get { return _select.length; }
        }

        public bool Multiple
        {
            get
            {
                return _select.multiple;
            }
            set
            {
                _select.multiple = value;
            }
        }

        public string Name
        {
            get
            {
                return _select.name;
            }
            set
            {
                _select.name = value;
            }
        }

        public IBrowserElementCollection Options
        {
            // A new Ie8OptionElementCollection over the native select is created on every read.
            get { return new Ie8OptionElementCollection(_select, OwnerDocument); }
        }

        public int SelectedIndex
        {
            get
            {
                return _select.selectedIndex;
            }
            set
            {
                _select.selectedIndex = value;
            }
        }

        public int Size
        {
            get
            {
                return _select.size;
            }
            set
            {
                _select.size = value;
            }
        }

        public string Type
        {
            get
            {
                return _select.type;
            }
            set
            {
            }
        }

        public string Value
        {
            get
            {
                // The native value of the select, which normally reflects the selected option.
                // GetValue below instead reports all selected options.
                return _select.value;
            }
            set
            {
                _select.value = value;
            }
        }

        /// <summary>
        /// The element and the 'before' argument are both passed as their native DOM elements.
        /// </summary>
        public void Add(IBrowserElement element, IBrowserElement before)
        {
            // If element.DomObject is not an IHTMLElement, the cast yields null and null is passed
            // on. A null before is also passed as null.
            _select.add(element.DomObject as IHTMLElement, before == null ? null : before.DomObject);
        }

        public void Remove(int index)
        {
            // The index goes straight to the native remove. No range check happens here.
            _select.remove(index);
        }

        #endregion

        #region IValueHtmlElement Members

        /// <summary>
        /// Walks the options by position, using item(i, 0) with the position as the name argument.
        /// For each selected option it keeps the value, or the text when the value is null, and
        /// joins the results with '§'. For example, options a (selected), b and c (selected) give
        /// "a§c"; no selection gives an empty string.
        /// </summary>
        public string GetValue()
        {
            var list = new List<string>();
            for (var i = 0; i < _select.length; i++)
            {
                var element = _select.item(i, 0) as IHTMLOptionElement;
                if (element != null && element.selected) list.Add(element.value ?? element.text);
            }
            return string.Join("§", list.ToArray());
        }

        public bool SetValue(string value)
        {
            // "a§c" splits into ["a", "c"]. An empty string splits into [""], so only options
            // whose value is empty end up selected. A null value throws NullReferenceException
            // before any option changes.
            var list  = value.Split('§').ToList();
            for (var i = 0; i < _select.length; i++)
            {
                var element = _select.item(i, 0) as IHTMLOptionElement;
                if (element == null) continue;
                // Every option is assigned, so options not in the list are deselected. Matching
                // uses only the value, so an option picked by its text in GetValue is not found
                // again here.
                var selected = list.Contains(element.value);
                element.selected = selected;
            }

            // onchange is raised through the base FireEvent only for a single-choice select. A
            // multiple select changes its selection here without any event.
            if (!_select.multiple) FireEvent("onchange", null);

            return true;
        }

        #endregion
    }
    #endregion

    #region Ie8 Html style element
    public sealed class Ie8HtmlStyleElement : Ie8Element, IBrowserHtmlStyleElement
    {
        /// <summary>
        /// Style wrapper with no members beyond the base element, built from IHTMLStyleElement.
        /// </summary>
        public Ie8HtmlStyleElement(IHTMLStyleElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }
    }
    #endregion
}
