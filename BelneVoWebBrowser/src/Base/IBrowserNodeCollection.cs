using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Ordered list of nodes; IndexOf gives the position of a node, or -1 when it is absent.
    /// </summary>
    public interface IBrowserNodeCollection : IEnumerable<IBrowserNode>
    {        
        /// <summary>
        /// Count of nodes in the collection
        /// </summary>
        int Count { get; }
        
        /// <summary>
        /// Itempotency to get a node by its index number
        /// </summary>
        IBrowserNode this[int index] { get; }

        /// <summary>
        /// Returns the index of the specified node        
        /// </summary>
        /// <param name="node">The node to search</param>        
        int IndexOf(IBrowserNode node);
    }
}
