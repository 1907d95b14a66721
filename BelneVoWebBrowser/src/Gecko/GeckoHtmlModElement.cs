/*
 * Hands a native HTML mod element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlModElement : GeckoElement, IBrowserHtmlModElement {
    public GeckoHtmlModElement(nsIDOMHTMLModElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
