using BelneVo.WebBrowser.Factory;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Engine-neutral node; DomObject is the wrapped native object, and Equals and GetHashCode are
    /// redeclared so two wrappers of the same native node compare equal.
    /// </summary>
    public interface IBrowserNode
    {
        /// <summary>
        /// The native engine node behind this wrapper.
        /// </summary>
        object DomObject { get;  }

        /// <summary>
        /// Represents the text content of a node and descendants
        /// </summary>
        string TextContent { get; set; }

        /// <summary>
        /// Represents the value of the current node
        /// </summary>
        string NodeValue { get; set; }

        /// <summary>
        /// Returns all the child nodes of the curent one
        /// </summary>
        IBrowserNodeCollection ChildNodes { get; }

        /// <summary>
        /// Returns the first child node of the curent one
        /// </summary>
        IBrowserNode FirstChild { get;}

        /// <summary>
        /// Returns the last child node of the curent one
        /// </summary>
        IBrowserNode LastChild { get; }

        /// <summary>
        /// Returns the next sibling of the curent one
        /// </summary>
        IBrowserNode NextSibling { get; }

        /// <summary>
        /// Returns the previous sibling of the curent one
        /// </summary>
        IBrowserNode PreviousSibling { get; }

        /// <summary>
        /// Returns wether the node does have children or not
        /// </summary>
        bool HasChildNodes { get;  }

        /// <summary>
        /// Returns wether the node does have atributes or not
        /// </summary>
        bool HasAttributes { get; }

        /// <summary>
        /// Returns the document ownt the node
        /// </summary>
        IBrowserDocument OwnerDocument { get; set; }

        /// <summary>
        /// Returns an array of the node attributes
        /// </summary>
        IBrowserNamedNodeMap Attributes { get; }
        /// <summary>
        /// Checks to see if an object is identical to this instance.
        /// </summary>
        /// <param name="obj">An object to compare to this instance</param>
        new bool Equals(object obj);       

        /// <summary>
        /// Returns the hash code of the current object.
        /// </summary>
        new int GetHashCode();

        /// <summary>
        /// Appends the node as the last child of this node
        /// </summary>
        /// <param name="node">The node to be appended</param>
        IBrowserNode AppendChild(IBrowserNode node);

        /// <summary>
        /// Creates a copy of this node
        /// </summary>
        /// <param name="deep">If true, the children are copied too</param>
        IBrowserNode CloneNode(bool deep);

        /// <summary>
        /// Inserts the specified node to the node (before it given)
        /// </summary>
        /// <param name="newChild">The node to be inserted</param>
        /// <param name="before">Node before the new node will be inserted</param>        
        IBrowserNode InsertBefore(IBrowserNode newChild, IBrowserNode before);

        /// <summary>
        /// Removes the child from the node
        /// </summary>
        /// <param name="node"></param>
        IBrowserNode RemoveChild(IBrowserNode node);

        /// <summary>
        /// Replaces one child node of the specified node with another
        /// </summary>
        /// <param name="newChild">New child node</param>
        /// <param name="oldChild">The old node that will be replaced with the new one</param>
        IBrowserNode ReplaceChild(IBrowserNode newChild, IBrowserNode oldChild);
        /// <summary>
        /// The tag name for elements, or a name such as "#text" for other node kinds.
        /// </summary>
        string NodeName { get; }
        /// <summary>
        /// Numeric DOM node type, for example 1 element, 3 text, 8 comment, 9 document.
        /// </summary>
        int NodeType { get;  }

        /// <summary>
        /// Gets the parent node
        /// </summary>
        IBrowserNode Parent { get; }

        /// <summary>
        /// Uses the CSS selector engine to search a
        /// </summary>        
        IBrowserNode QuerySelector(string selector);

        /// <summary>
        /// Uses the CSS selector engine to search the element matching the CSS selector 
        /// </summary>        
        IBrowserNodeCollection QuerySelectorAll(string selector);
    }
}
