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

    public interface IHTMLWindow4
    {
        IHTMLFrameBase frameElement { get; }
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
        object returnValue { get; set; }
        int screenX { get; }
        int screenY { get; }
        IHTMLElement srcElement { get; }
    }

    public interface IHTMLEventObj2
    {
        string propertyName { get; }
        IHTMLElement srcElement { get; }
    }

    // The document events a host sinks; the connection point is found by this GUID.
    [System.Runtime.InteropServices.Guid("3050F613-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface HTMLDocumentEvents2
    {
        bool onbeforeactivate(IHTMLEventObj pEvtObj);
        bool onbeforedeactivate(IHTMLEventObj pEvtObj);
        bool onbeforeupdate(IHTMLEventObj pEvtObj);
        bool onclick(IHTMLEventObj pEvtObj);
        bool oncontextmenu(IHTMLEventObj pEvtObj);
        bool oncontrolselect(IHTMLEventObj pEvtObj);
        bool ondblclick(IHTMLEventObj pEvtObj);
        bool ondragstart(IHTMLEventObj pEvtObj);
        bool onerrorupdate(IHTMLEventObj pEvtObj);
        bool onhelp(IHTMLEventObj pEvtObj);
        bool onkeypress(IHTMLEventObj pEvtObj);
        bool onmousewheel(IHTMLEventObj pEvtObj);
        bool onrowexit(IHTMLEventObj pEvtObj);
        bool onselectstart(IHTMLEventObj pEvtObj);
        bool onstop(IHTMLEventObj pEvtObj);
        void onactivate(IHTMLEventObj pEvtObj);
        void onafterupdate(IHTMLEventObj pEvtObj);
        void onbeforeeditfocus(IHTMLEventObj pEvtObj);
        void oncellchange(IHTMLEventObj pEvtObj);
        void ondataavailable(IHTMLEventObj pEvtObj);
        void ondatasetchanged(IHTMLEventObj pEvtObj);
        void ondatasetcomplete(IHTMLEventObj pEvtObj);
        void ondeactivate(IHTMLEventObj pEvtObj);
        void onfocusin(IHTMLEventObj pEvtObj);
        void onfocusout(IHTMLEventObj pEvtObj);
        void onkeydown(IHTMLEventObj pEvtObj);
        void onkeyup(IHTMLEventObj pEvtObj);
        void onmousedown(IHTMLEventObj pEvtObj);
        void onmousemove(IHTMLEventObj pEvtObj);
        void onmouseout(IHTMLEventObj pEvtObj);
        void onmouseover(IHTMLEventObj pEvtObj);
        void onmouseup(IHTMLEventObj pEvtObj);
        void onpropertychange(IHTMLEventObj pEvtObj);
        void onreadystatechange(IHTMLEventObj pEvtObj);
        void onrowenter(IHTMLEventObj pEvtObj);
        void onrowsdelete(IHTMLEventObj pEvtObj);
        void onrowsinserted(IHTMLEventObj pEvtObj);
        void onselectionchange(IHTMLEventObj pEvtObj);
    }
}
