using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// One entry per frame in the document; each gives access to that frame's own document.
    /// </summary>
    public interface IBrowserFrameCollection : IEnumerable<IBrowserHtmlFrameBase>
    {
        /// <summary>
        /// Number of frame elemnts
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Iteriator key value of the array
        /// </summary>
        IBrowserHtmlFrameBase this[int index] { get; }
    }
}
