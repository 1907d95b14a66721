/*
 * Presents a native DOM node list as an indexed, enumerable collection of browser nodes. Each node
 * is wrapped through GeckoNode.Create when it is read. Count treats a null list as empty. IndexOf
 * finds a wrapper's position by comparing its native DomObject with each native list item by
 * reference. Count, the indexer and IndexOf are virtual, so subclasses may replace them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoNodeCollection : IBrowserNodeCollection {
    private readonly nsIDOMNodeList _list;

    internal GeckoNodeCollection(nsIDOMNodeList list) {
      _list = list;
    }

    public virtual int Count {
      get {
        // A null list reports zero items, so the indexer and enumerators treat it as empty.
        return null != _list ? _list.GetLength() : 0;
      }
    }

    public virtual IBrowserNode this[int index] {
      get {
        // The bounds check uses Count, so a null list throws ArgumentOutOfRangeException for every
        // index.
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        return GeckoNode.Create(_list.Item(index));
      }
    }

    /// <summary>
    /// The result is the position of the first list item that is the same native object as the
    /// node's DomObject. The result is -1 for a null argument or when no item matches. Two
    /// different wrappers of one native node give the same index.
    /// </summary>
    public virtual int IndexOf(IBrowserNode browserNode) {
      if (null == browserNode)
        return -1;

      for (int i = 0, n = Count; i < n; i++) {
        nsIDOMNode node = _list.Item(i);
        // The cast to object forces a reference comparison between the native item and the
        // wrapper's DomObject.
        if (null != node && (object)node == browserNode.DomObject) {
          return i;
        }
      }

      return -1;
    }

    #region IEnumerable<IBrowserNode> Members

    IEnumerator<IBrowserNode> IEnumerable<IBrowserNode>.GetEnumerator() {
      // The length is captured once at the start, as in the indexer-free loop of IndexOf.
      for (int i = 0, n = Count; i < n; i++) {
        yield return GeckoNode.Create(_list.Item(i));
      }
    }

    #endregion

    #region IEnumerable Members

    IEnumerator IEnumerable.GetEnumerator() {
      foreach (IBrowserNode node in ((IEnumerable<IBrowserNode>)this))
        yield return node;
    }

    #endregion
  }
}
