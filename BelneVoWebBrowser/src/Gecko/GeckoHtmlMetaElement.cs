/*
 * Hands a native HTML meta element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlMetaElement : GeckoElement, IBrowserHtmlMetaElement {
    public GeckoHtmlMetaElement(nsIDOMHTMLMetaElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
