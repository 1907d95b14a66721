using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;


namespace BelneVo.WebBrowser.InternetExplorer9 {
  /// <summary>
  /// Gives nodes through the IE9 interfaces; the base Create supplies typed wrappers first.
  /// </summary>
  public class Ie9Node: CommonIeNode {
    private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(Ie9Node));

    public Ie9Node(IHTMLDOMNode nativeDomNode, IBrowserDocument ownerDocument)
      : base(nativeDomNode, ownerDocument) {
    }

    public override IBrowserNodeCollection CreateCollection(IHTMLDOMChildrenCollection collection, IBrowserDocument ownerDocument) {
      return new Ie9NodeCollection(collection as mshtml9.IHTMLDOMChildrenCollection2, ownerDocument as Ie9Document);
    }

    /// <summary>
    /// Check if current node has attributes
    /// </summary>
    public override bool HasAttributes {
      get {
        // Node type 1 is an element; other node kinds never report attributes.
        if (NativeDomNode != null && NativeDomNode.nodeType == 1) {
          var nativeNode = NativeDomNode as mshtml9.IHTMLElement6;
          return nativeNode != null && nativeNode.hasAttributes();
        }
        return false;
      }
    }

    /// <summary>
    /// Contains the attributes of the element. 
    /// </summary>
    public override IBrowserNamedNodeMap Attributes {
      get {
        if (NativeDomNode != null && NativeDomNode.nodeType == 1) {
          var nativeNode = NativeDomNode as mshtml9.IHTMLElement5;
          if (nativeNode != null) {
            // The map has no owner element set.
            return new Ie9AttributeNamedNodeMap(nativeNode.attributes as mshtml9.IHTMLAttributeCollection4, null, OwnerDocument);
          }
        }
        return null;
      }
    }

    public override IBrowserNodeCollection QuerySelectorAll(string selector) {
      if (!(this.NativeDomNode is mshtml9.IElementSelector)) {
        return null;
      }
      var elementSelector = NativeDomNode as mshtml9.IElementSelector;
      var coll = elementSelector.querySelectorAll(selector) as IHTMLDOMChildrenCollection;
      return CreateCollection(coll, OwnerDocument);
    }

    public override IBrowserNode QuerySelector(string selector) {
      if (!(NativeDomNode is mshtml9.IElementSelector)) {
        return null;
      }
      var elementSelector = NativeDomNode as mshtml9.IElementSelector;
      var element = elementSelector.querySelector(selector) as IHTMLElement;
      // A missing match is wrapped and then resolved through Create.
      return new Ie9Node(element as IHTMLDOMNode, base.OwnerDocument).Create();
    }

    public override IBrowserNode Create(IHTMLDOMNode nativeDomNode, IBrowserDocument ownerDocument) {
      // Base types win; a plain node wrapper is the fallback for kinds the base does not handle.
      IBrowserNode node = base.Create(nativeDomNode, ownerDocument);
      if (node != null) {
        return node;
      }
      return new Ie9Node(nativeDomNode, ownerDocument);
    }

    /// <summary>
    /// Appends a node item to the collection.
    /// Appends the specified node denoted by the newChild parameter to the collection of child nodes for this node.
    /// </summary>
    public override IBrowserNode AppendChild(IBrowserNode node) {
      if (node == null) {
        return null;
      }
      if (NativeDomNode == null) {
        return null;
      }

      // Tree edits need the newer node interface; without it each method returns null and leaves
      // the tree unchanged.
      var nativeDomNode = NativeDomNode as mshtml9.IHTMLDOMNode3;
      if (nativeDomNode != null) {
        return Create(nativeDomNode.appendChild(node.DomObject as mshtml9.IHTMLDOMNode) as IHTMLDOMNode, OwnerDocument);
      }

      return null;
    }

    /// <summary>
    /// Removes the specified node denoted by the newChild parameter from the collection of child nodes for this node.
    /// </summary>
    public override IBrowserNode RemoveChild(IBrowserNode node) {
      if (node == null) {
        return null;
      }
      if (NativeDomNode == null) {
        return null;
      }
      var nativeDomNode = NativeDomNode as mshtml9.IHTMLDOMNode3;
      if (nativeDomNode != null) {
        return Create(nativeDomNode.removeChild(node.DomObject as mshtml9.IHTMLDOMNode) as IHTMLDOMNode, OwnerDocument);
      }

      return null;
    }

    // <summary>
    // Replaces the child node specified by the oldChild parameter with the node by the newChild parameter.
    // </summary>
    public override IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild) {
      if (oldChild == null) {
        return null;
      }
      if (NativeDomNode == null) {
        return null;
      }
      var nativeDomNode = NativeDomNode as mshtml9.IHTMLDOMNode3;
      if (nativeDomNode != null) {
        // A null newChild throws here, since only oldChild is checked above.
        return Create(nativeDomNode.replaceChild(newChild.DomObject as mshtml9.IHTMLDOMNode, oldChild.DomObject as mshtml9.IHTMLDOMNode) as IHTMLDOMNode, OwnerDocument);
      }

      return null;
    }

    /// <summary>
    /// inserts a node into the collection before the node specified in before parameter 
    /// </summary>
    public override IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before) {
      if (newChild == null || before == null) {
        return null;
      }
      if (NativeDomNode == null) {
        return null;
      }
      var nativeDomNode = NativeDomNode as mshtml9.IHTMLDOMNode3;
      if (nativeDomNode != null) {
        return Create(nativeDomNode.insertBefore(newChild.DomObject as mshtml9.IHTMLDOMNode, before.DomObject) as IHTMLDOMNode, OwnerDocument);
      }

      return null;
    }

    /// <summary>
    /// Get and set the text content of the node.
    /// </summary>
    public override string TextContent {
      get {
        var node = NativeDomNode as mshtml9.IHTMLDOMNode3;
        // Nodes without the newer interface, or with no text, read as empty.
        if (node == null || node.textContent == null) {
          return "";
        }
        return node.textContent.ToString();
      }
      set {
        var htmlDomNode = NativeDomNode as mshtml9.IHTMLDOMNode3;
        // Writes are dropped silently when the newer interface is absent.
        if (htmlDomNode != null) {
          htmlDomNode.textContent = value;
        }
      }
    }
  }
}
