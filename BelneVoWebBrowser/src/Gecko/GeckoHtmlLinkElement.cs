/*
 * Hands a native HTML link element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlLinkElement : GeckoElement, IBrowserHtmlLinkElement {
    public GeckoHtmlLinkElement(nsIDOMHTMLLinkElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
