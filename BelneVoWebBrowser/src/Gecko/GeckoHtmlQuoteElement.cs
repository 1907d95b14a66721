/*
 * Hands a native HTML quote element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlQuoteElement : GeckoElement, IBrowserHtmlQuoteElement {
    public GeckoHtmlQuoteElement(nsIDOMHTMLQuoteElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
