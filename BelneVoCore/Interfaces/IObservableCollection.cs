using System.Collections;
using System.Collections.Specialized;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// A list of a site configuration that reports its changes; the tree and the edit commands add,
    /// insert and remove its items without knowing the item type.
    /// </summary>
    public interface IObservableCollection : IList, INotifyCollectionChanged
    {
    }
}
