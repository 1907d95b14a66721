/*
 * Wraps a native table row and presents its cells as a GeckoElementCollection, built anew on each
 * read from the native cell list recast as a node list.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlTableRowElement : GeckoElement, IBrowserHtmlTableRowElement {
    public GeckoHtmlTableRowElement(nsIDOMHTMLTableRowElement nativeHtmlElement) : base(nativeHtmlElement) { }

    private nsIDOMHTMLTableRowElement row {
      get { return DomObject as nsIDOMHTMLTableRowElement; }
    }

    public IBrowserElementCollection Cells {
      get { return new GeckoElementCollection(row.GetCells() as nsIDOMNodeList); }
    }

  }
}
