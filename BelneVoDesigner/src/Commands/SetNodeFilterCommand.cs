/*
 * Replaces the root filter of the designer's current filterable node with a given filter and
 * refreshes, focuses and expands its tree item. Undo puts back a clone of the previous filter, or
 * null if there was none.
 */
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree;

namespace BelneVo.Designer.Commands
{
  public sealed class SetNodeFilterCommand : DesignerCommand
  {
    private readonly Filter _filter;
    private Filter _rootFilter;
    private IFilterable _filterable;

    public SetNodeFilterCommand(IDesigner designer, Filter filter)
      : base(designer)
    {
      _filter = filter;
    }

    public override string GetText()
    {
      // GetFilterable is read each time this runs, so the text can name a node other than the one
      // the filter was set on.
      return "Set filter " + _filter + " for node " + Designer.GetFilterable();
    }

    public override bool CanExecute()
    {
      return Designer.GetFilterable() != null;
    }

    protected override void ExecuteCore()
    {
      _filterable = Designer.GetFilterable();

      if (_filterable == null)
        return;

      TreeItem treeItem = ((AbstractNode)_filterable).TreeItem;
      // Cloning keeps the saved filter as it was at this moment for undo.
      _rootFilter = _filterable.RootFilter != null ? (Filter)_filterable.RootFilter.Clone() : null;
      _filterable.RootFilter = _filter;
      Designer.TreeControl.UpdateTreeItem(treeItem);
      Designer.TreeControl.FocusNode(treeItem);
      Designer.TreeControl.ExpandNode(treeItem);
    }

    protected override void UnExecuteCore()
    {
      _filterable.RootFilter = _rootFilter;
    }
  }
}
