/*
 * Wraps a native text node by handing it and its document to CommonIeText.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  public sealed class Ie9Text: CommonIeText {
    public Ie9Text(IHTMLDOMNode node, IBrowserDocument document)
      : base(node, document) {
    }
  }
}
