using BelneVo.Core.Classes;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// A node that holds a list of actions run after it.
    /// </summary>
    public interface IActionsContainer
    {
        ActionList Actions { get; }
    }
}
