using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  /// <summary>
  /// A text area's value is read and written as its live value, which typing changes, not as the
  /// node's text content, which stays the default value.
  /// </summary>
  public class GeckoHtmlTextAreaElement : GeckoElement, IBrowserHtmlTextAreaElement, IValueHtmlElement {
    public GeckoHtmlTextAreaElement(nsIDOMHTMLTextAreaElement nativeHtmlElement) : base(nativeHtmlElement) { }

    private nsIDOMHTMLTextAreaElement textArea {
      get { return DomObject as nsIDOMHTMLTextAreaElement; }
    }

    public override string GetValue() {
      return nsString.Get(textArea.GetValue);
    }

    /// <summary>
    /// Setting the value replaces the edited text; this method always reports success.
    /// </summary>
    public override bool SetValue(string value) {
      nsString.Set(textArea.SetValue, value);
      return true;
    }
  }
}
