/*
 * Hands a native HTML legend element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlLegendElement : GeckoElement, IBrowserHtmlLegendElement {
    public GeckoHtmlLegendElement(nsIDOMHTMLLegendElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
