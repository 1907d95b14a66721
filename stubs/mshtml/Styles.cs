// Compile-only stand-in for Internet Explorer's mshtml COM interop (styles and style sheets),
// declared from this project's calls; nothing implements it here.
namespace mshtml
{
    public interface IHTMLStyle
    {
        string display { get; }
        string filter { set; }
        string visibility { get; }
        object getAttribute(string strAttributeName, int lFlags = 0);
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1);
    }

    // Read by reflection: its property names are the keys of the element's style dictionaries.
    public interface IHTMLCurrentStyle
    {
        string display { get; }
        string visibility { get; }
    }

    public interface IHTMLRuleStyle
    {
        string cssText { get; set; }
    }

    public interface IHTMLStyleSheet
    {
        bool disabled { get; set; }
        string href { get; }
        IHTMLElement owningElement { get; }
        IHTMLStyleSheet parentStyleSheet { get; }
        IHTMLStyleSheetRulesCollection rules { get; }
    }

    public interface IHTMLStyleSheetsCollection
    {
        object item(ref object pvarIndex);
        int length { get; }
    }

    public interface IHTMLStyleSheetRule
    {
        string selectorText { get; }
        IHTMLRuleStyle style { get; }
    }

    public interface IHTMLStyleSheetRulesCollection
    {
        IHTMLStyleSheetRule item(int index);
        int length { get; }
    }
}
