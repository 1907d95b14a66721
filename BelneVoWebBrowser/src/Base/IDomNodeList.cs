using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Represents a list of Dom nodes
    /// </summary>
    public interface IDomNodeList : IList<IDomNode>
    {
        /// <summary>
        /// Lookups by native node instead of by tracked node.
        /// </summary>
        bool Contains(IBrowserNode browserNode);
        int IndexOf(IBrowserNode browserNode);
        /// <summary>
        /// Orders the list by tree path, so it follows document order.
        /// </summary>
        void SortByPath();
        /// <summary>
        /// Gives the native elements of the listed nodes.
        /// </summary>
        List<IBrowserElement> ToBrowserElementList();
    }
}
