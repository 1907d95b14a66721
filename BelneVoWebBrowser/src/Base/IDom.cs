using System.Threading;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Tracked node model of one document, mirroring the native tree with stable paths, so nodes
    /// can be found again by path.
    /// </summary>
    public interface IDom
    {
        /// <summary>
        /// Top of the tracked tree.
        /// </summary>
        IDomNode RootDomNode { get; }

        /// <summary>
        /// Drops every tracked node.
        /// </summary>
        void Clear();
        /// <summary>
        /// Builds the tracked tree on a separate thread and returns it so callers can wait on it.
        /// </summary>
        Thread Process();

        /// <summary>
        /// Marks the model as needing a fresh Process after page changes.
        /// </summary>
        void SetUnprocessed();
        /// <summary>
        /// Tests by native node, ContainsNode by tracked node.
        /// </summary>
        bool ContainsNativeNode(IBrowserNode browserNode);
        bool ContainsNode(IDomNode domNode);

        /// <summary>
        /// Add the specified node to the collection
        /// </summary>
        /// <param name="node">The HTML dom node</param>
        /// <param name="path">Path to the dom node</param>
        void Add(IBrowserNode node, string path);
        /// <summary>
        /// Looks up an already tracked node; GetDomNode with build set to true may also add the
        /// node.
        /// </summary>
        IDomNode FindDomNode(IBrowserNode node);
        IDomNode GetDomNode(IBrowserNode node, bool build);
        /// <summary>
        /// GetPath and GetNode convert between a node and its path.
        /// </summary>
        string GetPath(IBrowserNode n);
        IBrowserNode GetNode(string path);
        IDomNode GetDomNodeByPath(string path);

        /// <summary>
        /// Gets all the node in the dom and gives a list with them
        /// </summary>        
        IDomNodeList GetNodeList();

        /// <summary>
        /// Nodes between the start and end node, for acting on a range.
        /// </summary>
        IDomNodeList GetNodeList(IBrowserNode startNode, IBrowserNode endNode);

        /// <summary>
        /// Checks if the given node is a parent or gradparent of the child node
        /// </summary>
        /// <remarks>
        /// Returns true if the one node is parent of the child
        /// </remarks>
        bool IsParent(IBrowserNode child, IBrowserNode parent);

        /// <summary>
        /// Returns the element by the specified screen coordinates.
        /// </summary>
        /// <param name="x">The x-offset, in pixels, of the point to perform the hit test on. The offset should be relative to the upper-left corner of the window.</param>
        /// <param name="y">The y-offset, in pixels, of the point to perform the hit test on. The offset should be relative to the upper-left corner of the window.</param>
        /// <param name="textContentNeeded">Check weather the text content is retrived or not</param>
        IBrowserElement ElementFromPoint(int x, int y, bool textContentNeeded);
    }
}
