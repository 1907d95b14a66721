using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Commands
{
  /// <summary>
  /// Undoable command that adds a filtered action of type T. Undo removes the action from the list
  /// it was added to, and only if that list was recorded.
  /// </summary>
  public sealed class AddFilteredActionCommand<T> : DesignerCommand where T : FilteredAction, new()
  {
    public bool Result;

    private readonly IBrowserElement _element;
    private readonly bool _check;
    private ActionList _actionList;
    private T _action;
    private readonly Filter _filter;

    public override string GetText()
    {
      return "Add filtered action of type " + typeof(T);
    }

    public AddFilteredActionCommand(IDesigner designer, IBrowserElement element, Filter filter, bool check)
      : base(designer)
    {
      _element = element;
      _filter = filter;
      _check = check;
    }

    /// <summary>
    /// With no list recorded, nothing was added, so undo does nothing.
    /// </summary>
    protected override void UnExecuteCore()
    {
      if (_actionList != null)
      {
        _actionList.Remove(_action);
      }
    }
  }

}
