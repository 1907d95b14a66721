/*
 * Exposes a native attribute collection as a browser named node map, answering count, position and
 * name lookups. The map is empty when built with a null collection: Count gives 0 and both
 * indexers give null. Each lookup reads the live native collection again and wraps any hit in a
 * new Ie9AttributeNode that carries the map's owner element and document.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  public sealed class Ie9AttributeNamedNodeMap : CommonAttributeNamedNodeMap {
    private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(Ie9AttributeNamedNodeMap));

    private readonly mshtml9.IHTMLAttributeCollection4 _attrs4;

    public Ie9AttributeNamedNodeMap(mshtml9.IHTMLAttributeCollection4 attrs,
      IBrowserElement ownerElement, IBrowserDocument ownerDocument) : base(attrs, ownerElement, ownerDocument) {
      _attrs4 = attrs;
    }

    /// <summary>
    /// A failure while reading the native length is logged and reported as 0, so callers see an
    /// empty map instead of an exception.
    /// </summary>
    public override int Count {
      get {
        if (_attrs4 == null) {
          return 0;
        }
        try {
          return _attrs4.length;
        }
        catch (System.Exception ex) {
          Log.Error("", ex);
        }
        return 0;
      }
    }

    public override IBrowserNode this[int index] {
      get {
        if (_attrs4 == null) {
          return null;
        }
        // Count is read again here, so a changed collection moves the bound; for example, with 3
        // attributes, index 3 is logged and gives null.
        if (index < 0 || index >= Count) {
          Log.Error("Invalid index: " + index + " Count=" + Count);
          return null;
        }
        return new Ie9AttributeNode((IHTMLDOMAttribute)_attrs4.item(index), OwnerElement, OwnerDocument);
      }
    }

    /// <summary>
    /// Lookup by name gives null in three cases: a null or empty name, which is also logged, a null
    /// collection, and a name that is not found.
    /// </summary>
    public override IBrowserNode this[string name] {
      get {
        if (string.IsNullOrEmpty(name)) {
          Log.Error("Missing name");
          return null;
        }
        if (_attrs4 == null) {
          return null;
        }
        // A name that the element does not have returns null.
        var attr = (IHTMLDOMAttribute)_attrs4.getNamedItem(name);
        if (attr == null) {
          return null;
        }
        return new Ie9AttributeNode(attr, OwnerElement, OwnerDocument);
      }
    }
  }
}
