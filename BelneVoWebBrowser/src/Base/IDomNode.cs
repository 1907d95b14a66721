using System;
using System.Collections.Generic;
using System.Drawing;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Tracked node: a parent, children and siblings kept alongside the native node, plus stored
    /// layout and path data.
    /// </summary>
    public interface IDomNode
    {
        /// <summary>
        /// Parent dom node
        /// </summary>
        IDomNode Parent { get; set; }

        /// <summary>
        /// Returns all children of dom nodes
        /// </summary>
        List<IDomNode> ChildNodes { get; }
        
        /// <summary>
        /// Returns the next sibling of dome node
        /// </summary>
        IDomNode NextSibling { get; set; }
        
        /// <summary>
        /// Returns the previous sibling of dom node
        /// </summary>
        IDomNode PreviousSibling { get; set; }

        /// <summary>
        /// Associated native element
        /// </summary>
        IBrowserNode NativeDomNode { get; set; }

        /// <summary>
        /// Path inside the dom tree, the actual value possible be invalid
        /// </summary>
        string StoredPath { get; set; }

        /// <summary>
        /// Path to the node inside its parents.
        /// </summary>
        string Path { get; set; }

        /// <summary>
        /// Bounding box recorded for the node, which may differ from the live layout.
        /// </summary>
        RectangleF BoundingRect { get; set; }

        /// <summary>
        /// List node
        /// </summary>
        object TreeListNode { get; set; }

        /// <summary>
        /// Tag
        /// </summary>
        object Tag { get; set; }

        /// <summary>
        /// Index value unified for all browsers
        /// </summary>
        int? Index { get; set; }

        /// <summary>
        /// FirstChild, NativeElement and TextContent are derived and read-only.
        /// </summary>
        IDomNode FirstChild { get; }

        IBrowserElement NativeElement { get; }

        string TextContent { get;  }

        /// <summary>
        /// Adds a child to the dom node
        /// </summary>
        void AddChild(IDomNode n);
        
        /// <summary>
        /// Removes the child from the node
        /// </summary>
        void RemoveChild(IDomNode n);
        
        /// <summary>
        /// Checks the validity of the current node against another
        /// </summary>
        bool IsParent(IBrowserNode possibleParent);
        
        /// <summary>
        /// Returns the components of the index of the dom node
        /// </summary>        
        string GetIndexStr();
        /// <summary>
        /// The model this node belongs to.
        /// </summary>
        IDom Dom { get; }
    }
}
