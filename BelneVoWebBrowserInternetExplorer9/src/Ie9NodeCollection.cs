/*
 * Exposes a native IE9 child-node collection as a browser node collection. Positional access goes
 * through the owner document's browser, whose CreateNode picks the node wrapper. IndexOf scans the
 * native items in order.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  public class Ie9NodeCollection: CommonIeNodeCollection {
    private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(Ie9NodeCollection));

    private readonly mshtml9.IHTMLDOMChildrenCollection2 _coll2;

    public Ie9NodeCollection(mshtml9.IHTMLDOMChildrenCollection2 collection, IBrowserDocument ownerDocument): base((IHTMLDOMChildrenCollection)collection, ownerDocument) {
      _coll2 = collection;
    }

    public override IBrowserNode this[int index] {
      get {
        // An index outside 0 to Count−1 is logged and gives null.
        if (index < 0 || index >= Count) {
          Log.Error("Invalid index: " + index + " Count=" + Count);
          return null;
        }
        // The browser's CreateNode gives null for a native item that is not an IHTMLDOMNode.
        var node = OwnerDocument.Browser.CreateNode((IHTMLDOMNode)_coll2.item(index), OwnerDocument);
        return node;
      }
    }

    public override int IndexOf(IBrowserNode browserNode) {
      if (browserNode == null) {
        return -1;
      }
      for (int i = 0; i < Count; i++) {
        object item = _coll2.item(i);
        // Items are compared by object reference, so a node matches only when its DomObject is the
        // same object the collection returns; a null item never matches.
        if (item != null && item == browserNode.DomObject) {
          return i;
        }
      }
      return -1;
    }

  }
}
