using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  /// <summary>
  /// The href reads through the newer anchor interface and not through the type given at
  /// construction.
  /// </summary>
  public sealed class Ie9HtmlAnchorElement: Ie9Element, IBrowserHtmlAnchorElement {
    public Ie9HtmlAnchorElement(IHTMLAnchorElement nativeHtmlElement, IBrowserDocument ownerDocument)
      : base((IHTMLElement)nativeHtmlElement, ownerDocument) {
    }

    /// <summary>
    /// Sets or retrieves the URL contained in the href property.
    /// </summary>
    public string Href {
      get {
        // A missing native element yields an empty string.
        if (_nativeHtmlElement != null) {
          return ((mshtml9.IHTMLAnchorElement3)_nativeHtmlElement).href;
        }
        return "";
      }
    }
  }
}
