/*
 * Wraps a native textarea element and reads and writes its value through the node's TextContent.
 * SetValue returns true after every assignment.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlTextAreaElement : GeckoElement, IBrowserHtmlTextAreaElement, IValueHtmlElement {
    public GeckoHtmlTextAreaElement(nsIDOMHTMLTextAreaElement nativeHtmlElement) : base(nativeHtmlElement) { }

    /// <summary>
    /// The cast to IBrowserNode reaches TextContent through that interface.
    /// </summary>
    public override string GetValue() {
      return ((IBrowserNode)this).TextContent;
    }

    public override bool SetValue(string value) {
      ((IBrowserNode)this).TextContent = value;
      return true;
    }
  }
}
