/*
 * Wraps a native IHTMLDListElement as an Ie9Element by casting it to IHTMLElement, adding no
 * members.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  public sealed class Ie9HtmlDListElement : Ie9Element, IBrowserHtmlDListElement {
    public Ie9HtmlDListElement(IHTMLDListElement nativeHtmlElement, IBrowserDocument ownerDocument)
      : base((IHTMLElement)nativeHtmlElement, ownerDocument) { 
    }
  }
}
