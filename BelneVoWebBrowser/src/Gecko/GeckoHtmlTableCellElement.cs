/*
 * Hands a native HTML table-cell element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlTableCellElement : GeckoElement, IBrowserHtmlTableCellElement {
    public GeckoHtmlTableCellElement(nsIDOMHTMLTableCellElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
