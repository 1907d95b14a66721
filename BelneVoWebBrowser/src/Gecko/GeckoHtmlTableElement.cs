/*
 * Wraps a native table element and presents its caption, head, foot, rows and bodies as
 * browser-interface objects. Single parts go through GeckoNode.Create and then an as-cast, so a
 * part whose wrapper does not implement the expected interface comes back as null. The native
 * collections are recast as node lists and wrapped in GeckoElementCollection.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlTableElement : GeckoElement, IBrowserHtmlTableElement {
    public GeckoHtmlTableElement(nsIDOMHTMLTableElement nativeHtmlElement) : base(nativeHtmlElement) { }

    private nsIDOMHTMLTableElement table {
      get {
        return DomObject as nsIDOMHTMLTableElement;
      }
    }

    public IBrowserHtmlTableCaptionElement Caption {
      get {
        // The as-cast yields null when the node created from the caption is not a caption element
        // wrapper.
        return GeckoNode.Create(table.GetCaption()) as IBrowserHtmlTableCaptionElement;
      }
    }

    public IBrowserElementCollection Rows {
      // The native rows result is recast to nsIDOMNodeList before wrapping; a result that is not a
      // node list reaches the collection as null.
      get { return new GeckoElementCollection(table.GetRows() as nsIDOMNodeList); }
    }

    public IBrowserElementCollection Bodies {
      get { return new GeckoElementCollection(table.GettBodies() as nsIDOMNodeList); }
    }

    public IBrowserHtmlTableSectionElement Foot {
      get {
        return GeckoNode.Create(table.GettFoot()) as IBrowserHtmlTableSectionElement;
      }
    }

    public IBrowserHtmlTableSectionElement Head {
      get {
        return GeckoNode.Create(table.GettHead()) as IBrowserHtmlTableSectionElement;
      }
    }

  }
}
