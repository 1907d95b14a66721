using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  /// <summary>
  /// Wraps a native table section element; adds no members beyond the shared element behaviour.
  /// </summary>
  public class GeckoHtmlTableSectionElement : GeckoElement, IBrowserHtmlTableSectionElement {
    public GeckoHtmlTableSectionElement(nsIDOMHTMLTableSectionElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
