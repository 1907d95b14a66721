/*
 * Hands a native HTML param element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlParamElement : GeckoElement, IBrowserHtmlParamElement {
    public GeckoHtmlParamElement(nsIDOMHTMLParamElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
