/*
 * Hands a native HTML option-group element to the GeckoElement base and adds no members of its
 * own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlOptGroupElement : GeckoElement, IBrowserHtmlOptGroupElement {
    public GeckoHtmlOptGroupElement(nsIDOMHTMLOptGroupElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
