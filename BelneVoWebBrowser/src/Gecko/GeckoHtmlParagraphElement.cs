/*
 * Hands a native HTML paragraph element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlParagraphElement : GeckoElement, IBrowserHtmlParagraphElement {
    public GeckoHtmlParagraphElement(nsIDOMHTMLParagraphElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
