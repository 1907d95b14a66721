using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  /// <summary>
  /// Wraps a native title element; adds no members beyond the shared element behaviour.
  /// </summary>
  public class GeckoHtmlTitleElement : GeckoElement, IBrowserHtmlTitleElement {
    public GeckoHtmlTitleElement(nsIDOMHTMLTitleElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
