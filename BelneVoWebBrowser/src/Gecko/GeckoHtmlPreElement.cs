/*
 * Hands a native HTML pre element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlPreElement : GeckoElement, IBrowserHtmlPreElement {
    public GeckoHtmlPreElement(nsIDOMHTMLPreElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
