/*
 * Hands a native HTML table-column element to the GeckoElement base and adds no members of its
 * own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlTableColElement : GeckoElement, IBrowserHtmlTableColElement {
    public GeckoHtmlTableColElement(nsIDOMHTMLTableColElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
