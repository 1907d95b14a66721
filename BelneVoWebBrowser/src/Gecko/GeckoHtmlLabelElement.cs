/*
 * Hands a native HTML label element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlLabelElement : GeckoElement, IBrowserHtmlLabelElement {
    public GeckoHtmlLabelElement(nsIDOMHTMLLabelElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
