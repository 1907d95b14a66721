/*
 * Hands a native HTML menu element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlMenuElement : GeckoElement, IBrowserHtmlMenuElement {
    public GeckoHtmlMenuElement(nsIDOMHTMLMenuElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
