using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  /// <summary>
  /// Wraps a native unordered list element; adds no members beyond the shared element behaviour.
  /// </summary>
  public class GeckoHtmlUListElement : GeckoElement, IBrowserHtmlUListElement {
    public GeckoHtmlUListElement(nsIDOMHTMLUListElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
