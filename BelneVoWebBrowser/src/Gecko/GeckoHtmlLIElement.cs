/*
 * Hands a native HTML list-item element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlLIElement : GeckoElement, IBrowserHtmlLiElement {
    public GeckoHtmlLIElement(nsIDOMHTMLLIElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
