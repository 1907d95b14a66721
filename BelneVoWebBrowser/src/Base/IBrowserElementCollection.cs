using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Enumerates elements in the order the engine returns them; the string indexer looks up by
    /// name or id.
    /// </summary>
    public interface IBrowserElementCollection : IEnumerable<IBrowserElement>
    {
        /// <summary>
        /// How many elements we have
        /// </summary>
        int Count { get;  }

        /// <summary>
        /// Itempotency to get the element by its index
        /// </summary>
        IBrowserElement this[int index] { get; }

        /// <summary>
        /// Itempotency to get an element by its name
        /// </summary>
        IBrowserElement this[string name] { get; }
    }
}
