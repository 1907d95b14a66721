// Compile-only stand-in for Internet Explorer's mshtml COM interop (elements), declared from this
// project's calls; nothing implements it here. The tag interfaces derive from IHTMLElement because
// the callers pass them where an IHTMLElement is expected.
using System;

namespace mshtml
{
    public interface IHTMLElement
    {
        object children { get; }
        string className { get; set; }
        void click();
        object document { get; }
        string id { get; set; }
        string innerHTML { get; set; }
        string innerText { get; set; }
        int offsetHeight { get; }
        int offsetLeft { get; }
        IHTMLElement offsetParent { get; }
        int offsetTop { get; }
        int offsetWidth { get; }
        string outerHTML { get; set; }
        string outerText { get; set; }
        IHTMLElement parentElement { get; }
        void scrollIntoView(object varargStart);
        IHTMLStyle style { get; }
        string tagName { get; }
    }

    public interface IHTMLElement2
    {
        string accessKey { get; set; }
        void blur();
        int clientHeight { get; }
        int clientLeft { get; }
        int clientTop { get; }
        int clientWidth { get; }
        IHTMLCurrentStyle currentStyle { get; }
        void focus();
        IHTMLRect getBoundingClientRect();
        IHTMLRectCollection getClientRects();
        IHTMLElementCollection getElementsByTagName(string v);
        int scrollHeight { get; }
        int scrollLeft { get; set; }
        int scrollTop { get; set; }
        int scrollWidth { get; }
        short tabIndex { get; set; }
    }

    public interface IHTMLElement3
    {
        bool disabled { get; set; }
        bool FireEvent(string bstrEventName, ref object pvarEventObject);
    }

    public interface IHTMLElement4
    {
        IHTMLDOMAttribute getAttributeNode(string bstrName);
        IHTMLDOMAttribute removeAttributeNode(IHTMLDOMAttribute pattr);
        IHTMLDOMAttribute setAttributeNode(IHTMLDOMAttribute pattr);
    }

    public interface IHTMLElementRender
    {
        void DrawToDC(IntPtr hdc);
    }

    public interface IHTMLFormElement : IHTMLElement
    {
        string action { get; set; }
        string encoding { get; set; }
        string method { get; set; }
        string name { get; set; }
        void reset();
        void submit();
        string target { get; set; }
    }

    public interface IHTMLFormElement2
    {
        string acceptCharset { get; set; }
    }

    public interface IHTMLInputElement : IHTMLElement
    {
        bool @checked { get; set; }
        string align { get; set; }
        string alt { get; set; }
        bool defaultChecked { get; set; }
        string defaultValue { get; set; }
        bool disabled { get; set; }
        IHTMLFormElement form { get; }
        int maxLength { get; set; }
        string name { get; set; }
        bool readOnly { get; set; }
        void select();
        int size { get; set; }
        string src { get; set; }
        string type { get; set; }
        string value { get; set; }
    }

    public interface IHTMLInputElement2
    {
        string accept { get; set; }
        string useMap { get; set; }
    }

    public interface IHTMLOptionElement : IHTMLElement
    {
        bool defaultSelected { get; set; }
        IHTMLFormElement form { get; }
        int index { get; }
        bool selected { get; set; }
        string text { get; set; }
        string value { get; set; }
    }

    public interface IHTMLSelectElement : IHTMLElement
    {
        void add(IHTMLElement element, object before);
        IHTMLFormElement form { get; }
        object item(object name, object index);
        int length { get; }
        bool multiple { get; set; }
        string name { get; set; }
        void remove(int index);
        int selectedIndex { get; set; }
        int size { get; set; }
        string type { get; }
        string value { get; set; }
    }

    public interface IHTMLTextAreaElement : IHTMLElement
    {
        string value { get; set; }
    }

    public interface IHTMLTable : IHTMLElement
    {
        IHTMLTableCaption caption { get; }
        IHTMLElementCollection rows { get; }
        IHTMLElementCollection tBodies { get; }
        IHTMLTableSection tFoot { get; }
        IHTMLTableSection tHead { get; }
    }

    public interface IHTMLTableRow : IHTMLElement
    {
        IHTMLElementCollection cells { get; }
    }

    public interface IHTMLImgElement : IHTMLElement
    {
        string mimeType { get; }
    }

    public interface IHTMLFrameBase
    {
        string src { get; }
    }

    public interface IHTMLAnchorElement : IHTMLElement { }
    public interface IHTMLAreaElement : IHTMLElement { }
    public interface IHTMLBaseElement : IHTMLElement { }
    public interface IHTMLBaseFontElement : IHTMLElement { }
    public interface IHTMLBlockElement : IHTMLElement { }
    public interface IHTMLBodyElement : IHTMLElement { }
    public interface IHTMLBRElement : IHTMLElement { }
    public interface IHTMLButtonElement : IHTMLElement { }
    public interface IHTMLCommentElement : IHTMLElement { }
    public interface IHTMLDivElement : IHTMLElement { }
    public interface IHTMLDListElement : IHTMLElement { }
    public interface IHTMLEmbedElement : IHTMLElement { }
    public interface IHTMLFieldSetElement : IHTMLElement { }
    public interface IHTMLFontElement : IHTMLElement { }
    public interface IHTMLFrameElement : IHTMLElement { }
    public interface IHTMLFrameSetElement : IHTMLElement { }
    public interface IHTMLHeadElement : IHTMLElement { }
    public interface IHTMLHeaderElement : IHTMLElement { }
    public interface IHTMLHRElement : IHTMLElement { }
    public interface IHTMLHtmlElement : IHTMLElement { }
    public interface IHTMLIFrameElement : IHTMLElement { }
    public interface IHTMLIsIndexElement : IHTMLElement { }
    public interface IHTMLLabelElement : IHTMLElement { }
    public interface IHTMLLegendElement : IHTMLElement { }
    public interface IHTMLLIElement : IHTMLElement { }
    public interface IHTMLLinkElement : IHTMLElement { }
    public interface IHTMLMapElement : IHTMLElement { }
    public interface IHTMLMetaElement : IHTMLElement { }
    public interface IHTMLNoShowElement : IHTMLElement { }
    public interface IHTMLObjectElement : IHTMLElement { }
    public interface IHTMLOListElement : IHTMLElement { }
    public interface IHTMLParaElement : IHTMLElement { }
    public interface IHTMLParamElement : IHTMLElement { }
    public interface IHTMLPhraseElement2 : IHTMLElement { }
    public interface IHTMLScriptElement : IHTMLElement { }
    public interface IHTMLStyleElement : IHTMLElement { }
    public interface IHTMLTableCaption : IHTMLElement { }
    public interface IHTMLTableCell : IHTMLElement { }
    public interface IHTMLTableCol : IHTMLElement { }
    public interface IHTMLTableSection : IHTMLElement { }
    public interface IHTMLTitleElement : IHTMLElement { }
    public interface IHTMLUListElement : IHTMLElement { }
}
