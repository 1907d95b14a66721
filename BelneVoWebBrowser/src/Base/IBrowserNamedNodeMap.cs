using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Used to represents dom attributes
    /// </summary>
    public interface IBrowserNamedNodeMap : IEnumerable<IBrowserNode>
    {
        /// <summary>
        /// Represents the number of nodes in the dom object
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Itempotency operator for a dom attribute
        /// </summary>
        IBrowserNode this[int index] { get; }

        /// <summary>
        /// Itempotency operator for a dom attribute
        /// </summary>
        IBrowserNode this[string name] { get; }

        /// <summary>
        /// Itempotency operator for a dom attribute
        /// </summary>        
        IBrowserNode this[string namespaceUri, string localName] { get; }
    }
}
