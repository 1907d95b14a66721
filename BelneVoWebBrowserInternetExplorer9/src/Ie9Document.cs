/*
 * Wraps a native HTML document and answers browser document queries by reading the native document
 * on each call. Every collection property returns a new IE9 wrapper around the matching native
 * collection, with this document as owner. Element lookups and element creation wrap each native
 * result in Ie9Element and return its CreateElement() result, giving null when the native call
 * finds or makes nothing. Selector queries work only when the native document supports the IE9
 * selector interface. Members not handled here throw NotSupportedException.
 */
using System;
using BelneVo.WebBrowser.Base;
using mshtml;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  public sealed class Ie9Document : CommonIeDocument {
    /// <summary>
    /// This overload does not set IsMain, so it keeps the value the base class gives it.
    /// </summary>
    public Ie9Document(IHTMLDocument document, IAbstractWebBrowser browser) : base(document, browser) {
    }

    public Ie9Document(IHTMLDocument document, IAbstractWebBrowser browser, bool isMain) : base(document, browser) {
      IsMain = isMain;
    }

    /// <summary>
    /// Each read makes a new collection wrapper around the current native style sheets.
    /// </summary>
    public override IBrowserStyleSheetCollection StyleSheets {
      get {
        return new Ie9StyleSheetCollection(NativeHtmlDocument2.styleSheets, this);
      }
    }

    public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument) {
      // The `as` cast passes null on to the collection when the native collection lacks the IE9
      // children interface.
      return new Ie9NodeCollection(collection as mshtml9.IHTMLDOMChildrenCollection2, ownerDocument);
    }

    public override bool HasAttributes {
      get {
        throw new System.NotSupportedException();
      }
    }

    public override IBrowserNamedNodeMap Attributes {
      get {
        throw new System.NotSupportedException();
      }
    }

    /// <summary>
    /// Returns the URL for the document.
    /// </summary>
    public override Uri Url {
      get {
        // The native URL must form an absolute URI, otherwise the Uri constructor throws
        // UriFormatException.
        return new Uri(NativeHtmlDocument2.url);
      }
    }

    /// <summary>
    /// All forms on html page.
    /// </summary>
    public override IBrowserElementCollection Forms {
      get {
        // Forms, Images, Anchors, Applets and Links each build a new wrapper on every read; the
        // `as` cast gives the wrapper null if the native collection lacks IHTMLElementCollection4.
        return new Ie9ElementCollection(NativeHtmlDocument2.forms as mshtml9.IHTMLElementCollection4, this);
      }
    }

    /// <summary>
    /// All frames on current html page.
    /// </summary>
    public override IBrowserFrameCollection Frames {
      get {
        return new Ie9FrameCollection(NativeHtmlDocument2.frames, this);
      }
    }

    /// <summary>
    /// Returns images in current html page.
    /// </summary>
    public override IBrowserElementCollection Images {
      get {
        return new Ie9ElementCollection(NativeHtmlDocument2.images as mshtml9.IHTMLElementCollection4, this);
      }
    }

    /// <summary>
    /// Returns links in current html page.
    /// </summary>
    public override IBrowserElementCollection Anchors {
      get {
        return new Ie9ElementCollection(NativeHtmlDocument2.anchors as mshtml9.IHTMLElementCollection4, this);
      }
    }

    /// <summary>
    /// Returns applets in current html page.
    /// </summary>
    public override IBrowserElementCollection Applets {
      get {
        return new Ie9ElementCollection(NativeHtmlDocument2.applets as mshtml9.IHTMLElementCollection4, this);
      }
    }

    /// <summary>
    /// Returns links in current html page.
    /// https://developer.mozilla.org/en/DOM/document.links
    /// </summary>
    public override IBrowserElementCollection Links {
      get {
        return new Ie9ElementCollection(NativeHtmlDocument2.links as mshtml9.IHTMLElementCollection4, this);
      }
    }

    /// <summary>
    /// Sets or retrieves a semicolon-delimited list of the cookies that are associated with the page.
    /// </summary>
    public override string Cookie {
      get {
        return NativeHtmlDocument2.cookie;
      }
      set {
        NativeHtmlDocument2.cookie = value;
      }
    }

    /// <summary>
    /// Retrieves the security domain of the document.
    /// </summary>
    public override string Domain {
      get {
        return NativeHtmlDocument2.domain;
      }
    }

    /// <summary>
    /// Gets active element
    /// </summary>
    public override IBrowserElement ActiveElement {
      get {
        // A document with no focused element gives null here instead of an empty wrapper.
        IHTMLElement activeElement = NativeHtmlDocument2.activeElement;
        if (activeElement == null) {
          return null;
        }
        return new Ie9Element(activeElement, this).CreateElement();
      }
    }

    public override IBrowserElement GetElementById(string id) {
      // Id lookup goes through the IHTMLDocument3 interface; the direct cast throws
      // InvalidCastException if the native document does not implement it.
      IHTMLElement domElement = ((IHTMLDocument3)NativeHtmlDocument2).getElementById(id);
      if (domElement == null) {
        return null;
      }
      return new Ie9Element(domElement, this).CreateElement();
    }

    public override IBrowserElementCollection GetElementsByTagName(string tagName) {
      // The results of GetElementsByTagName and GetElementsByName are wrapped without a null
      // check, so an unmatched tag or name still gives a collection wrapper.
      return new Ie9ElementCollection(((IHTMLDocument3)NativeHtmlDocument2).getElementsByTagName(tagName) as mshtml9.IHTMLElementCollection4, this);
    }

    public override IBrowserElementCollection GetElementsByName(string name) {
      return new Ie9ElementCollection(((IHTMLDocument3)NativeHtmlDocument2).getElementsByName(name) as mshtml9.IHTMLElementCollection4, this);
    }

    public override IBrowserElement CreateElement(string tagName) {
      IHTMLElement element = NativeHtmlDocument2.createElement(tagName);
      if (element == null) {
        return null;
      }
      return new Ie9Element(element, this).CreateElement();
    }

    public override IBrowserElement CreateElement(string namespaceUri, string qualifiedName) {
      // The namespaceUri argument is not used; the element is made from qualifiedName alone, as in
      // the one-argument overload.
      IHTMLElement element = NativeHtmlDocument2.createElement(qualifiedName);
      if (element != null) {
        return new Ie9Element(element, this).CreateElement();
      }
      return null;
    }

    public override IBrowserAttribute CreateAttribute(string name) {
      // The attribute comes from the IHTMLDocument5 interface and is wrapped with no owner
      // element, because it is not yet attached to one.
      IHTMLDOMAttribute nativeAttribute = ((IHTMLDocument5)NativeHtmlDocument2).createAttribute(name);
      if (nativeAttribute != null) {
        return new Ie9AttributeNode(nativeAttribute, null, this);
      }
      return null;
    }

    public override IBrowserAttribute CreateAttribute(string namespaceUri, string qualifiedName) {
      throw new System.NotSupportedException();
    }

    public override IBrowserNode ImportNode(IBrowserNode node, bool deep) {
      throw new System.NotSupportedException();
    }

    public override bool IsSupported(string feature, string version) {
      // Feature support is passed through to the native DOM implementation's hasFeature.
      return ((IHTMLDocument5)NativeHtmlDocument2).implementation.hasFeature(feature, version);
    }

    public override IBrowserNodeCollection GetElementsByClassName(string classes) {
      throw new System.NotSupportedException();
    }

    /// <summary>
    /// queries all elements in the document matching the given selector string and returns a NodeList of those elements.
    /// </summary>
    public override IBrowserNodeCollection QuerySelectorAll(string selector) {
      // Returns null, not an empty collection, when the native document has no selector interface.
      if (!(NativeHtmlDocument2 is mshtml9.IDocumentSelector)) {
        return null;
      }
      var documentSelector = NativeHtmlDocument2 as mshtml9.IDocumentSelector;
      var coll = documentSelector.querySelectorAll(selector) as mshtml9.IHTMLDOMChildrenCollection2;
      return new Ie9NodeCollection(coll, this);
    }

    public override IBrowserNode QuerySelector(string selector) {
      if (!(NativeHtmlDocument2 is mshtml9.IDocumentSelector)) {
        return null;
      }
      var documentSelector = NativeHtmlDocument2 as mshtml9.IDocumentSelector;
      var element = documentSelector.querySelector(selector) as IHTMLElement;
      // The first match is wrapped through the base Create, passing the element as a DOM node.
      return Create(element as IHTMLDOMNode, this);
    }
  }
}
