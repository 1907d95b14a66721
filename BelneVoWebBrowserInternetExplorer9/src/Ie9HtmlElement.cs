using System;
using System.Collections.Generic;
using System.Linq;
using mshtml;
using IHTMLElementCollection4 = mshtml9.IHTMLElementCollection4;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    //==========================================================
    #region Ie9HtmlUListElement
    //------------------------------------------------------
    public sealed class Ie9HtmlUListElement : Ie9Element, IBrowserHtmlUListElement
    {    //------------------------------------------------------
        public Ie9HtmlUListElement(IHTMLUListElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlTitleElement
    //------------------------------------------------------
    public sealed class Ie9HtmlTitleElement : Ie9Element, IBrowserHtmlTitleElement
    {    //------------------------------------------------------
        public Ie9HtmlTitleElement(IHTMLTitleElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlTextAreaElement
    //------------------------------------------------------
    public sealed class Ie9HtmlTextAreaElement : Ie9Element, IBrowserHtmlTextAreaElement, IValueHtmlElement
    {    //------------------------------------------------------
        private IHTMLTextAreaElement _textArea
        {
            get { return _nativeHtmlElement as IHTMLTextAreaElement; }
        }

        public Ie9HtmlTextAreaElement(IHTMLTextAreaElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }

        //==========================================================
        #region IValueHtmlElement
        //------------------------------------------------------
        public string GetValue()
        {    //------------------------------------------------------    
            return _textArea.value;
        }

        //------------------------------------------------------
        public bool SetValue(string value)
        {    //------------------------------------------------------    
            _textArea.value = value;
            return true;
        }
        #endregion
    }
    #endregion

    //==========================================================
    #region Ie9HtmlTableSectionElement
    //------------------------------------------------------
    public sealed class Ie9HtmlTableSectionElement : Ie9Element, IBrowserHtmlTableSectionElement
    {    //------------------------------------------------------
        public Ie9HtmlTableSectionElement(IHTMLTableSection nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlTableRowElement
    //------------------------------------------------------
    public sealed class Ie9HtmlTableRowElement : Ie9Element, IBrowserHtmlTableRowElement
    {    //------------------------------------------------------
        public Ie9HtmlTableRowElement(IHTMLTableRow nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }

        /// <summary>
        /// Derived from the native element each time rather than stored.
        /// </summary>
        private IHTMLTableRow _row
        {
            get { return _nativeHtmlElement as IHTMLTableRow; }
        }

        #region Implémentation des propriétés
        //------------------------------------------------------
        public IBrowserElementCollection Cells
        {
            get { return new Ie9ElementCollection(_row.cells as IHTMLElementCollection4, OwnerDocument); }
        }
        #endregion
    }
    #endregion

    //==========================================================
    #region Ie9HtmlTableElement
    //------------------------------------------------------
    public sealed class Ie9HtmlTableElement : Ie9Element, IBrowserHtmlTableElement
    {    //------------------------------------------------------
        public Ie9HtmlTableElement(IHTMLTable nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }

        private IHTMLTable _table
        {
            get { return _nativeHtmlElement as IHTMLTable; }
        }

        #region Implémentation des propriétés
        //------------------------------------------------------
        public IBrowserHtmlTableCaptionElement Caption
        {
            // Wraps the native caption as returned, without a null check, so a table with no
            // caption still gets a wrapper object.
            get { return new Ie9HtmlTableCaptionElement(_table.caption, OwnerDocument); }
            set { throw new NotSupportedException(); }
        }

        //------------------------------------------------------
        public IBrowserElementCollection Rows
        {
            get { return new Ie9ElementCollection(_table.rows as IHTMLElementCollection4, OwnerDocument); }
        }

        //------------------------------------------------------
        public IBrowserElementCollection Bodies
        {
            get { return new Ie9ElementCollection(_table.tBodies as IHTMLElementCollection4, OwnerDocument); }
        }

        //------------------------------------------------------
        public IBrowserHtmlTableSectionElement Foot
        {
            // Like Head, wraps the native section unchecked even when the table has no such
            // section.
            get { return new Ie9HtmlTableSectionElement(_table.tFoot, OwnerDocument); }
        }

        //------------------------------------------------------
        public IBrowserHtmlTableSectionElement Head
        {
            get { return new Ie9HtmlTableSectionElement(_table.tHead, OwnerDocument); }
        }
        #endregion
    }
    #endregion

    //==========================================================
    #region Ie9HtmlTableColElement
    //------------------------------------------------------
    public sealed class Ie9HtmlTableColElement : Ie9Element, IBrowserHtmlTableColElement
    {    //------------------------------------------------------
        public Ie9HtmlTableColElement(IHTMLTableCol nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlTableCellElement
    //------------------------------------------------------
    public sealed class Ie9HtmlTableCellElement : Ie9Element, IBrowserHtmlTableCellElement
    {    //------------------------------------------------------
        public Ie9HtmlTableCellElement(IHTMLTableCell nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlTableCaptionElement
    //------------------------------------------------------
    public sealed class Ie9HtmlTableCaptionElement : Ie9Element, IBrowserHtmlTableCaptionElement
    {    //------------------------------------------------------
        public Ie9HtmlTableCaptionElement(IHTMLTableCaption nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlStyleElement
    //------------------------------------------------------
    public sealed class Ie9HtmlStyleElement : Ie9Element, IBrowserHtmlStyleElement
    {    //------------------------------------------------------
        public Ie9HtmlStyleElement(IHTMLStyleElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlSelectElement
    //------------------------------------------------------
    public sealed class Ie9HtmlSelectElement: Ie9Element, IBrowserHtmlSelectElement, IValueHtmlElement
    {    //------------------------------------------------------
        private readonly IHTMLSelectElement _select;
        public Ie9HtmlSelectElement(IHTMLSelectElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        {
            _select = nativeHtmlElement;
            // Keeps the native select strongly referenced for the lifetime of this wrapper, as the
            // option collection does.
            System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_select, true);
        }

        #region Façade

        /// <summary>
        /// propertyDesc.id=15->DISPID_ADD.
        /// Ajoute un élément à une liste déroulante HTML ou à un champ HTML.
        /// Spécifie le nouvel élément et le rend disponible pour le remplissage immédiat des listes déroulantes et champs HTML.
        /// </summary>
        /// <param name="element">Type :IHTMLOptionElement. Collection de méthodes à ajouter dans la collection options.</param>
        /// <param name="before">[Optional]. Type : IHTMLElement. Élément espacement-de l'élément ajouté. Si null, l'élément est ajouté à la fin de la collection.</param>
        public void Add(IBrowserElement element, IBrowserElement before)
        {
            // Both arguments pass on their native object through DomObject; a before of null
            // appends at the end.
            object nativeBefore = before == null ? null : before.DomObject;
            _select.add(element.DomObject as IHTMLElement, nativeBefore);
        }

        //------------------------------------------------------    
        public void Remove(int index)
        {
            _select.remove(index);
        }
        #endregion

        #region Implémentation des propriétés
        //------------------------------------------------------
        public IBrowserHtmlFormElement Form
        {
            get { return _select.form == null ? null : new Ie9HtmlFormElement(_select.form, OwnerDocument); }
        }

        //------------------------------------------------------
        public int Length
        {
            get { return _select.length; }
        }

        //------------------------------------------------------
        public bool Multiple
        {
            get { return _select.multiple; }
            set { _select.multiple = value; }
        }

        //------------------------------------------------------
        public string Name
        {
            get { return _select.name; }
            set { _select.name = value; }
        }

        //------------------------------------------------------
        public IBrowserElementCollection Options
        {
            get { return new Ie9OptionElementCollection(_select, OwnerDocument); }
        }

        //------------------------------------------------------
        public int SelectedIndex
        {
            get { return _select.selectedIndex; }
            set { _select.selectedIndex = value; }
        }

        //------------------------------------------------------
        public int Size
        {
            get { return _select.size; }
            set { _select.size = value; }
        }

        //------------------------------------------------------
        public string Type
        {
            get { return _select.type; }
            // Ignored on purpose: assigning Type has no effect.
            set { }
        }

        //------------------------------------------------------
        public string Value
        {
            get { return _select.value; }
            set { _select.value = value; }
        }
        #endregion

        #region IValueHtmlElement
        //------------------------------------------------------
        public string GetValue()
        {    //------------------------------------------------------    
            // Collects every selected option and joins them with '§'; for example options "a" and
            // "c" selected give "a§c", and none selected gives an empty string.
            var list = new List<string>();
            for (int i = 0; i < _select.length; i++)
            {
                var option = _select.item(i, 0) as IHTMLOptionElement;
                if (option != null && option.selected)
                {
                    // Falls back to the option text only when the native value is null.
                    list.Add(option.value ?? option.text);
                }
            }
            return string.Join("§", list.ToArray());
        }

        //------------------------------------------------------
        public bool SetValue(string value)
        {    //------------------------------------------------------    
            // Expects the same '§'-separated format GetValue produces. Every option is set or
            // cleared, so values not in the list deselect their options. Matching uses value only,
            // never text, and a null argument throws on Split.
            var list = value.Split('§').ToList();
            for (int i = 0; i < _select.length; i++)
            {
                var option = _select.item(i, 0) as IHTMLOptionElement;
                if (option != null)
                {
                    var selected = list.Contains(option.value);
                    option.selected = selected;
                }
            }
            // onchange is fired only for single-choice lists, after all options have been updated;
            // multiple selects get no event.
            if (!_select.multiple)
            {
                this.FireEvent("onchange", null);
            }
            return true;
        }
        #endregion
    }
    #endregion

    //==========================================================
    #region Ie9HtmlScriptElement
    //------------------------------------------------------
    public sealed class Ie9HtmlScriptElement : Ie9Element, IBrowserHtmlScriptElement
    {    //------------------------------------------------------
        public Ie9HtmlScriptElement(IHTMLScriptElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlQuoteElement
    //------------------------------------------------------
    public sealed class Ie9HtmlQuoteElement : Ie9Element, IBrowserHtmlQuoteElement
    {    //------------------------------------------------------
        public Ie9HtmlQuoteElement(IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlPreElement
    //------------------------------------------------------
    public sealed class Ie9HtmlPreElement : Ie9Element, IBrowserHtmlPreElement
    {    //------------------------------------------------------
        public Ie9HtmlPreElement(IHTMLBlockElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlParamElement
    //------------------------------------------------------
    public sealed class Ie9HtmlParamElement : Ie9Element, IBrowserHtmlParamElement
    {    //------------------------------------------------------
        public Ie9HtmlParamElement(IHTMLParamElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion

    //==========================================================
    #region Ie9HtmlParagraphElement
    //------------------------------------------------------
    public sealed class Ie9HtmlParagraphElement : Ie9Element, IBrowserHtmlParagraphElement, IValueHtmlElement
    {    //------------------------------------------------------
        public Ie9HtmlParagraphElement(IHTMLParaElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }

        #region IValueHtmlElement
        //------------------------------------------------------
        public string GetValue()
        {    //------------------------------------------------------    
            // A paragraph's value is its text content, so setting it replaces any child markup
            // with plain text.
            return this.TextContent;
        }

        //------------------------------------------------------
        public bool SetValue(string value)
        {    //------------------------------------------------------    
            this.TextContent = value;
            return true;
        }
        #endregion
    }
    #endregion

    //==========================================================
    #region Ie9HtmlOptionElement
    //------------------------------------------------------
    public sealed class Ie9HtmlOptionElement : Ie9Element, IBrowserHtmlOptionElement
    {    //------------------------------------------------------
        public Ie9HtmlOptionElement(IHTMLOptionElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }

        private IHTMLOptionElement _option
        {
            get { return _nativeHtmlElement as IHTMLOptionElement; } 
        }

        private IHTMLElement3 _option3
        {
            get { return _nativeHtmlElement as IHTMLElement3; }
        }

        #region Implémentation des propriétés
        //------------------------------------------------------
        public bool DefaultSelected
        {
            get { return _option.defaultSelected; }
            set { _option.defaultSelected = value; }
        }

        //------------------------------------------------------
        public bool Disabled
        {
            get { return _option3.disabled; }
            set { _option3.disabled = value; }
        }

        //------------------------------------------------------
        public IBrowserHtmlFormElement Form
        {
            // A null native form gives a null result rather than a wrapper; a form that does not
            // wrap to a form element also gives null through the cast.
            get { return _option.form == null ? null : Create(_option.form as IHTMLDOMNode, OwnerDocument) as IBrowserHtmlFormElement; }
        }

        //------------------------------------------------------
        public int Index
        {
            get { return _option.index; }
        }

        //------------------------------------------------------
        public string Label
        {
            // Label goes through the generic attribute accessors, so an absent attribute reads as
            // null.
            get { return GetAttribute("label"); }
            set { SetAttribute("label", value); }
        }

        //------------------------------------------------------
        public bool Selected
        {
            get { return _option.selected; }
            set { _option.selected = value; }
        }

        //------------------------------------------------------
        public string Text
        {
            get { return _option.text; }
            set { _option.text = value; }
        }

        //------------------------------------------------------
        public string Value
        {
            get { return _option.value; }
            set { _option.value = value; }
        }
        #endregion
    }
    #endregion

    //==========================================================
    #region Ie9HtmlOptGroupElement
    //------------------------------------------------------
    public sealed class Ie9HtmlOptGroupElement: Ie9Element, IBrowserHtmlOptGroupElement
    {    //------------------------------------------------------
        public Ie9HtmlOptGroupElement(IHTMLElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base(nativeHtmlElement, ownerDocument)
        { }
    }
    #endregion
}
