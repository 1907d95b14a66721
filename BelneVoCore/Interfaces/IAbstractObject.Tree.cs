using BelneVo.Core.Tree;

namespace BelneVo.Core.Interfaces
{
    public partial interface IAbstractObject
    {
        TreeItem TreeItem { get; }
    }
}
