/*
 * Hands a native HTML style element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlStyleElement : GeckoElement, IBrowserHtmlStyleElement {
    public GeckoHtmlStyleElement(nsIDOMHTMLStyleElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
