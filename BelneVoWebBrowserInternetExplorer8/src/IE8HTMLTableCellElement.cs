/*
 * Wraps a native MSHTML table cell as an IBrowserHtmlTableCellElement; all behaviour is inherited
 * from IE8ElementNode.
 */
namespace BelneVo.WebBrowser.InternetExplorer8
{
    using Base;
    using mshtml;

    public sealed class IE8HTMLTableCellElement : IE8ElementNode, IBrowserHtmlTableCellElement
    {
        public IE8HTMLTableCellElement(IHTMLTableCell nativeHtmlElement, IE8Document ownerDocument) :
            base((IHTMLElement)nativeHtmlElement, ownerDocument) { }
    }
}
