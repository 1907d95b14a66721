/*
 * Base class for frame collections: subclasses supply Count, the indexer and the typed enumerator,
 * and the non-generic enumerator forwards to the typed one.
 */
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    public abstract class CommonIeFrameCollection : IBrowserFrameCollection
    {
        #region Implementation of IEnumerable

        public abstract IEnumerator<IBrowserHtmlFrameBase> GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        #region Implementation of IBrowserFrameCollection

        public abstract int Count { get; }

        public abstract IBrowserHtmlFrameBase this[int index] { get; }
        #endregion
    }
}
