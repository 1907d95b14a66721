using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Style sheets of one document in document order.
    /// </summary>
    public interface IBrowserStyleSheetCollection : IEnumerable<IBrowserStyleSheet>
    {
        /// <summary>
        /// Returns the total number of style sheets in the collection
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Returns the style sheet at the given index
        /// </summary>
        IBrowserStyleSheet this[int index] { get; }        
    }
}
