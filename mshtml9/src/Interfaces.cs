// The interfaces this interop assembly's files and the IE9 engine use but nobody declared, written
// from their callers with only the members called (compile-only: no COM identities). The image
// element type is mshtml's, which this assembly's factory returns.
global using IHTMLImgElement = mshtml.IHTMLImgElement;
using mshtml;

namespace mshtml9
{
    public interface IHTMLEventObj { }

    public interface IHTMLImageElementFactory { }

    public interface HTMLImageElementFactory : IHTMLImageElementFactory { }

    public interface IDocumentSelector
    {
        IHTMLElement querySelector(string v);
        IHTMLDOMChildrenCollection querySelectorAll(string v);
    }

    public interface IElementSelector
    {
        IHTMLElement querySelector(string v);
        IHTMLDOMChildrenCollection querySelectorAll(string v);
    }

    public interface IHTMLAnchorElement3
    {
        string href { get; }
    }

    public interface IHTMLAttributeCollection4
    {
        object getNamedItem(string bstrName);
        object item(int index);
        int length { get; }
    }

    public interface IHTMLDOMAttribute
    {
        string nodeName { get; }
    }

    public interface IHTMLDOMAttribute4
    {
        object nodeValue { get; }
        bool specified { get; }
        string value { get; set; }
    }

    public interface IHTMLDOMChildrenCollection2
    {
        object item(int index);
    }

    public interface IHTMLDOMNode { }

    public interface IHTMLDOMNode3
    {
        IHTMLDOMNode appendChild(IHTMLDOMNode newChild);
        IHTMLDOMNode insertBefore(IHTMLDOMNode newChild, object refChild);
        IHTMLDOMNode removeChild(IHTMLDOMNode oldChild);
        IHTMLDOMNode replaceChild(IHTMLDOMNode newChild, IHTMLDOMNode oldChild);
        object textContent { get; set; }
    }

    public interface IHTMLElement5
    {
        object attributes { get; }
    }

    public interface IHTMLElement6
    {
        object getAttribute(string strAttributeName);
        object getAttributeNode(string strAttributeName);
        bool hasAttributes();
        string nodeName { get; }
        object removeAttributeNode(object pattr);
        void setAttribute(string strAttributeName, ref object AttributeValue);
        string tagName { get; }
    }

    public interface IHTMLElementCollection4
    {
        object item(int index);
        int length { get; }
        object namedItem(string name);
    }
}
