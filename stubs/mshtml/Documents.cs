// Compile-only stand-in for Internet Explorer's mshtml COM interop (documents, windows, events),
// declared from this project's calls; nothing implements it here.
namespace mshtml
{
    public interface IHTMLDocument { }

    public interface IHTMLDocument2 : IHTMLDocument
    {
        IHTMLElement activeElement { get; }
        IHTMLElementCollection all { get; }
        IHTMLElementCollection anchors { get; }
        IHTMLElementCollection applets { get; }
        IHTMLElement body { get; }
        string cookie { get; set; }
        IHTMLElement createElement(string eTag);
        string domain { get; }
        IHTMLElement elementFromPoint(int x, int y);
        IHTMLElementCollection forms { get; }
        FramesCollection frames { get; }
        IHTMLElementCollection images { get; }
        IHTMLElementCollection links { get; }
        IHTMLWindow2 parentWindow { get; }
        string referrer { get; }
        IHTMLStyleSheetsCollection styleSheets { get; }
        string title { get; }
        string url { get; }
    }

    public interface IHTMLDocument3
    {
        IHTMLElement documentElement { get; }
        IHTMLElement getElementById(string v);
        IHTMLElementCollection getElementsByName(string v);
        IHTMLElementCollection getElementsByTagName(string v);
    }

    public interface IHTMLDocument4
    {
        IHTMLEventObj CreateEventObject(ref object pvarEventObject);
    }

    public interface IHTMLDocument5
    {
        IHTMLDOMAttribute createAttribute(string bstrattrName);
        IHTMLDOMImplementation implementation { get; }
    }

    public interface IHTMLDOMImplementation
    {
        bool hasFeature(string bstrfeature, object version);
    }

    public interface IHTMLWindow2
    {
        object execScript(string code, string language);
    }

    public interface IHTMLFramesCollection2
    {
        object item(ref object pvarIndex);
        int length { get; }
    }

    public interface FramesCollection : IHTMLFramesCollection2 { }

    public interface IHTMLEventObj
    {
        int button { get; }
        int screenX { get; }
        int screenY { get; }
    }

    public interface IHTMLEventObj2
    {
        IHTMLElement srcElement { get; }
    }
}
