/*
 * Hands a native HTML script element to the GeckoElement base and adds no members of its own.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlScriptElement : GeckoElement, IBrowserHtmlScriptElement {
    public GeckoHtmlScriptElement(nsIDOMHTMLScriptElement nativeHtmlElement) : base(nativeHtmlElement) { }
  }
}
