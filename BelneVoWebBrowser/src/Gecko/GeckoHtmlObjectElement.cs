/*
 * Hands a native HTML object element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlObjectElement : GeckoElement, IBrowserHtmlObjectElement {
    public GeckoHtmlObjectElement(nsIDOMHTMLObjectElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
