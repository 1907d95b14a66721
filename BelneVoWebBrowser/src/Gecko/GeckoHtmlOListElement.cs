/*
 * Hands a native HTML ordered-list element to the GeckoElement base and adds no members of its
 * own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlOListElement : GeckoElement, IBrowserHtmlOListElement {
    public GeckoHtmlOListElement(nsIDOMHTMLOListElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
