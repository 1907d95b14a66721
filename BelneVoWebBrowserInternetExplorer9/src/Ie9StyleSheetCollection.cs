/*
 * Exposes the native style sheet collection as an enumerable list of Ie9StyleSheet wrappers tied
 * to one owner document. Count and the indexer read the native collection on every call, and
 * enumeration is built on those two members. A fresh wrapper is made for each item accessed.
 */
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;
using mshtml;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  public sealed class Ie9StyleSheetCollection : IBrowserStyleSheetCollection {
    private readonly IHTMLStyleSheetsCollection _styleSheetCollection;
    private readonly Ie9Document _document;

    public Ie9StyleSheetCollection(IHTMLStyleSheetsCollection styleSheetCollection, Ie9Document ownerDocument) {
      _styleSheetCollection = styleSheetCollection;
      Marshal.ChangeWrapperHandleStrength(_styleSheetCollection, true);
      _document = ownerDocument;
    }

    #region IBrowserStyleSheetCollectionInterface
    public IEnumerator<IBrowserStyleSheet> GetEnumerator() {
      // Count is read again on each loop step, so the loop follows the native length while it
      // runs.
      for (int i = 0; i < Count; i++) {
        yield return this[i];
      }
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return GetEnumerator();
    }

    /// <summary>
    /// Number of style sheets
    /// </summary>
    public int Count {
      get {
        return _styleSheetCollection.length;
      }
    }

    /// <summary>
    /// Returns style sheet by index
    /// </summary>
    public IBrowserStyleSheet this[int index] {
      get {
        // The index is boxed because the native item method takes its index by reference as an
        // object.
        object objIndex = index;
        // If the native item is not an IHTMLStyleSheet, the `as` cast passes null to the new
        // wrapper.
        return new Ie9StyleSheet(_styleSheetCollection.item(ref objIndex) as IHTMLStyleSheet, _document);
      }
    }
    #endregion
  }
}
