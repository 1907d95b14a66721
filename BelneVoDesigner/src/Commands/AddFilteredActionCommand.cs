using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree;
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
    /// Adds a T for the filter (or, with none given, a filter made from the element) to the
    /// current page, creating a page when none is selected, and focuses it in the tree. With check
    /// set, nothing is added when the page already has an action for that filter.
    /// </summary>
    protected override void ExecuteCore()
    {
      var page = Designer.GetPage();
      if (page == null)
        page = Designer.AddPage();
      if (page == null)
        return;

      var filter = _filter ?? Filter.Create(_element);
      if (_check && page.Actions.FindByFilter(filter) != null)
        return;

      _action = Designer.Configuration.CreateAction<T>();
      _action.RootFilter = filter;
      _actionList = page.Actions;
      _actionList.Add(_action);
      TreeItem treeItem = Designer.TreeControl.GetAbstractObjectTreeItem(_action);
      Designer.TreeControl.FocusNode(treeItem);

      Result = true;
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
