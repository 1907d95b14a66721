/*
 * Presents a native named node map, such as an element's attributes, as a read-only collection of
 * browser nodes. Items can be looked up by position, by name or by namespace and local name, and
 * each result is wrapped through GeckoNode.Create when it is read. A null map acts as an empty
 * collection for Count, the position indexer and enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoNamedNodeMap : IBrowserNamedNodeMap {
    private readonly nsIDOMNamedNodeMap _map;

     internal GeckoNamedNodeMap(nsIDOMNamedNodeMap map) {
      _map = map;
    }

     public int Count {
      get {
        // A null map reports zero items instead of being dereferenced.
        return null != _map ? _map.GetLength() : 0;
      }
    }

     public IBrowserNode this[int index] {
      get {
        // Because Count is 0 for a null map, any index throws here before the map is touched.
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        return GeckoNode.Create(_map.Item(index));
      }
    }

     public IBrowserNode this[string name] {
      get {
        return GeckoNode.Create(_map.GetNamedItem(new nsAString(name)));
      }
    }

     /// <summary>
     /// Both strings are wrapped as nsAString before the native namespace-aware lookup is called.
     /// </summary>
     public IBrowserNode this[string namespaceUri, string localName] {
      get {
        return GeckoNode.Create(_map.GetNamedItemNS(new nsAString(namespaceUri), new nsAString(localName)));
      }
    }

     #region IEnumerable<IBrowserNode> Members

     IEnumerator<IBrowserNode> IEnumerable<IBrowserNode>.GetEnumerator() {
      // Count is read once when enumeration starts, so the loop runs to that length even if the
      // map changes during iteration.
      for (int i = 0, n = Count; i < n; i++) {
        yield return GeckoNode.Create(_map.Item(i));
      }
    }

     #endregion

     #region IEnumerable Members

     /// <summary>
     /// The non-generic enumerator passes every node through from the generic one.
     /// </summary>
     IEnumerator IEnumerable.GetEnumerator() {
      foreach (IBrowserNode node in ((IEnumerable<IBrowserNode>)this))
        yield return node;
    }

     #endregion
  }
}
