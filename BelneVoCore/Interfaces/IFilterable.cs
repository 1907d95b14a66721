using BelneVo.Core.Classes;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// A node whose elements are selected by a root filter.
    /// </summary>
    public interface IFilterable
    {
        Filter RootFilter { get; set; }
    }
}
