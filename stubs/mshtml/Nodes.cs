// Compile-only stand-in for Internet Explorer's mshtml COM interop (DOM nodes, attributes,
// collections, rectangles), declared from this project's calls; nothing implements it here.
namespace mshtml
{
    public interface IHTMLDOMNode
    {
        IHTMLDOMNode appendChild(IHTMLDOMNode newChild);
        object childNodes { get; }
        IHTMLDOMNode cloneNode(bool fDeep);
        IHTMLDOMNode firstChild { get; }
        bool hasChildNodes();
        IHTMLDOMNode insertBefore(IHTMLDOMNode newChild, object refChild);
        IHTMLDOMNode lastChild { get; }
        IHTMLDOMNode nextSibling { get; }
        string nodeName { get; }
        int nodeType { get; }
        object nodeValue { get; set; }
        IHTMLDOMNode parentNode { get; }
        IHTMLDOMNode previousSibling { get; }
        IHTMLDOMNode removeChild(IHTMLDOMNode oldChild);
        IHTMLDOMNode replaceChild(IHTMLDOMNode newChild, IHTMLDOMNode oldChild);
    }

    public interface IHTMLDOMAttribute
    {
        string nodeName { get; }
        object nodeValue { get; set; }
    }

    public interface IHTMLDOMChildrenCollection
    {
        object item(int index);
        int length { get; }
    }

    public interface IHTMLElementCollection
    {
        object item(object name, object index);
        int length { get; }
    }

    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    public interface IHTMLRect
    {
        int left { get; }
        int top { get; }
        int right { get; }
        int bottom { get; }
    }

    public interface IHTMLRectCollection
    {
        object item(ref object pvarIndex);
        int length { get; }
    }
}
