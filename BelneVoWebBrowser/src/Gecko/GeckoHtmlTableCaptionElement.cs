/*
 * Hands a native HTML table-caption element to the GeckoElement base and adds no members of its
 * own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlTableCaptionElement : GeckoElement, IBrowserHtmlTableCaptionElement {
    public GeckoHtmlTableCaptionElement(nsIDOMHTMLTableCaptionElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
