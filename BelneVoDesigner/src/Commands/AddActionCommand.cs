/*
 * Adds the given action to the selected page's action list, creating a page when none is selected,
 * then focuses and expands its tree node and sets Result. Undo removes the action from the list it
 * was added to, and does nothing if execute never reached that list.
 */
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree;

namespace BelneVo.Designer.Commands
{
  public sealed class AddActionCommand : DesignerCommand
  {
    public bool Result;

    private ActionList _actionList;
    private readonly ActionBase _action;

    public override string GetText()
    {
      return "Add action";
    }

    public AddActionCommand(IDesigner designer, ActionBase action)
      : base(designer)
    {
      _action = action;
    }

    protected override void ExecuteCore()
    {
      var page = Designer.GetPage();

      if (page == null)
        page = Designer.AddPage();

      _actionList = page.Actions;
      _actionList.Add(_action);
      TreeItem treeItem = Designer.TreeControl.GetAbstractObjectTreeItem(_action);
      Designer.TreeControl.FocusNode(treeItem);
      Designer.TreeControl.ExpandNode(treeItem);

      Result = true;
    }

    protected override void UnExecuteCore()
    {
      if (_actionList != null)
      {
        _actionList.Remove(_action);
      }
    }
  }
}
