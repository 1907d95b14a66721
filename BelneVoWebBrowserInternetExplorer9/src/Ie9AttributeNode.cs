/*
 * Wraps a native DOM attribute as a browser attribute node, reading values through the IE9
 * attribute interface. Node members that do not apply to an attribute return fixed results: an
 * empty attribute map, a child collection built on a null collection, and false for HasAttributes.
 * Setting TextContent or NodeValue, and CreateCollection, throw NotSupportedException. Name is
 * read through the Attr cast of the base attribute object, while value, text and Specified are
 * read through the IE9 interface kept at construction.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  public class Ie9AttributeNode: CommonIeAttributeNode, IBrowserAttribute {
    private readonly mshtml9.IHTMLDOMAttribute4 _attr4;

    public Ie9AttributeNode(IHTMLDOMAttribute attr, IBrowserElement ownerElement, IBrowserDocument ownerDocument)
      : base(attr, ownerElement, ownerDocument) {
      // The `as` cast gives null when the native attribute lacks the IE9 interface; the handle
      // change below is then skipped.
      _attr4 = attr as mshtml9.IHTMLDOMAttribute4;
      if (_attr4 != null) {
        // Passing true as the second argument requests a weak handle for the wrapper.
        Marshal.ChangeWrapperHandleStrength(_attr4, true);
      }
    }

    /// <summary>
    /// Low level DOM attribute
    /// </summary>
    public mshtml9.IHTMLDOMAttribute Attr {
      get {
        return AttrObj as mshtml9.IHTMLDOMAttribute;
      }
    }

    /// <summary>
    /// Gets text content of the node
    /// </summary>
    public override string TextContent {
      get {
        // A null native value reads as an empty string; any other value is converted with
        // ToString().
        if (_attr4.nodeValue == null) {
          return "";
        }
        return _attr4.nodeValue.ToString();
      }
      set {
        throw new System.NotSupportedException();
      }
    }

    public override string NodeValue {
      get {
        if (_attr4.nodeValue == null) {
          return "";
        }
        return _attr4.nodeValue.ToString();
      }
      set {
        throw new System.NotSupportedException();
      }
    }

    /// <summary>
    /// Name of the attribute
    /// </summary>
    public string Name {
      get {
        return Attr.nodeName;
      }
    }

    /// <summary>
    /// Value of the attribute
    /// </summary>
    public string Value {
      get {
        return _attr4.value;
      }
      set {
        _attr4.value = value;
      }
    }

    /// <summary>
    /// Indicates whether the attribute was specified
    /// </summary>
    public bool Specified {
      get {
        return _attr4.specified;
      }
    }

    public override IBrowserNamedNodeMap Attributes {
      get {
        // Passing a null collection gives a map whose Count is 0.
        return new Ie9AttributeNamedNodeMap(null, OwnerElement, OwnerDocument);
      }
    }

    public override IBrowserNodeCollection ChildNodes {
      get {
        return new Ie9NodeCollection(null, OwnerDocument);
      }
    }

    public override bool HasAttributes {
      get {
        return false;
      }
    }

    /// <summary>
    /// Only attribute nodes are wrapped, and the new wrapper has no owner element; any other node,
    /// or null, gives null.
    /// </summary>
    public override IBrowserNode Create(IHTMLDOMNode node, IBrowserDocument document) {
      if (node == null) {
        return null;
      }
      if (node is mshtml9.IHTMLDOMAttribute) {
        return new Ie9AttributeNode(node as IHTMLDOMAttribute, null, document);
      }
      return null;
    }

    public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection,
      IBrowserDocument ownerDocument) {
      throw new System.NotSupportedException();
    }

    #region IBrowserAttribute

    /// <summary>
    /// Explicit interface members forward to the base properties of the same name.
    /// </summary>
    IBrowserElement IBrowserAttribute.OwnerElement {
      get {
        return OwnerElement;
      }
    }

    int IBrowserNode.NodeType {
      get {
        return NodeType;
      }
    }
    #endregion
  }
}
