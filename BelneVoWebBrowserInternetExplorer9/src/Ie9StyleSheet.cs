/*
 * Wraps a native style sheet and gives the browser style sheet members by reading the native
 * object on each call. Related objects are new wrappers made on demand. ParentStyleSheet keeps the
 * same owner document, and CssRules wraps the native rules. OwnerNode builds a new document
 * wrapper from the owning element's document, using this document's browser. OwnerRule throws
 * NotSupportedException.
 */
using System;
using BelneVo.WebBrowser.Base;
using mshtml;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer9 {

  /// <summary>
  /// IHTMLStyleSheet interface represents an HTML style sheet.
  /// </summary>
  public sealed class Ie9StyleSheet : IBrowserStyleSheet {
    private readonly IHTMLStyleSheet _styleSheet;
    private readonly Ie9Document _document;

    public Ie9StyleSheet(IHTMLStyleSheet styleSheet, Ie9Document document) {
      _styleSheet = styleSheet;
      // Passing true as the second argument requests a weak handle for the wrapper around the
      // native sheet.
      System.Runtime.InteropServices.Marshal.ChangeWrapperHandleStrength(_styleSheet, true);
      _document = document;
    }

    #region IBrowserStyleSheet members

    public object DomStyleSheet {
      get {
        return _styleSheet;
      }
    }

    public bool Disabled {
      get {
        return _styleSheet.disabled;
      }
      set {
        _styleSheet.disabled = value;
      }
    }

    public string Href {
      get {
        return _styleSheet.href;
      }
    }

    public IBrowserStyleSheet ParentStyleSheet {
      get {
        // A sheet with no parent gives null; otherwise a new wrapper is made on each read.
        if (_styleSheet.parentStyleSheet == null) {
          return null;
        }
        return new Ie9StyleSheet(_styleSheet.parentStyleSheet, _document);
      }
    }

    public IBrowserStyleRule OwnerRule {
      get {
        throw new NotSupportedException();
      }
    }

    public IBrowserNode OwnerNode {
      get {
        // The node's owner document is a new Ie9Document built from the owning element's own
        // document, not the _document field, so it is a separate object from _document.
        return new Ie9Node(_styleSheet.owningElement as IHTMLDOMNode,
          new Ie9Document(_styleSheet.owningElement.document as IHTMLDocument, _document.Browser));
      }
    }

    public IBrowserStyleRuleCollection CssRules {
      get {
        return new Ie9StyleRuleCollection(_styleSheet.rules);
      }
    }

    #endregion
  }

}
