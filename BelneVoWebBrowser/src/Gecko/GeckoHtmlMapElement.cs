/*
 * Hands a native HTML map element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlMapElement : GeckoElement, IBrowserHtmlMapElement {
    public GeckoHtmlMapElement(nsIDOMHTMLMapElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
