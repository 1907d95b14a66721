// The interfaces this interop assembly's files and the IE8 engine use but nobody declared, written
// from their callers with only the members called (compile-only: no COM identities). The image
// element type is mshtml's, which this assembly's factory returns.
global using IHTMLImgElement = mshtml.IHTMLImgElement;
using mshtml;

namespace mshtml8
{
    public interface IHTMLEventObj { }

    public interface IHTMLImageElementFactory { }

    public interface HTMLImageElementFactory : IHTMLImageElementFactory { }

    public interface IHTMLRenderStyle
    {
        string textLineThroughStyle { get; set; }
        string textUnderlineStyle { get; set; }
        string textEffect { get; set; }
        object textColor { get; set; }
        object textBackgroundColor { get; set; }
        object textDecorationColor { get; set; }
        int renderingPriority { get; set; }
        string defaultTextSelection { get; set; }
        string textDecoration { get; set; }
    }

    public interface HTMLRenderStyle : IHTMLRenderStyle { }

    public interface DispHTMLRenderStyle { }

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

    public interface IHTMLAttributeCollection3
    {
        object getNamedItem(string bstrName);
        object item(int index);
        int length { get; }
    }

    public interface IHTMLDOMAttribute
    {
        string nodeName { get; }
    }

    public interface IHTMLDOMAttribute3
    {
        object nodeValue { get; }
        bool specified { get; }
        string value { get; set; }
    }

    public interface IHTMLElement5
    {
        IHTMLAttributeCollection3 attributes { get; }
        object getAttribute(string strAttributeName);
        bool hasAttributes();
        void setAttribute(string strAttributeName, object AttributeValue);
    }
}
