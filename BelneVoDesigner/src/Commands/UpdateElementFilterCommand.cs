/*
 * Lets the designer build and pick a filter for a browser element, then sets it as the root filter
 * of the current filterable node and refreshes its tree item. A clone of the previous root filter
 * is kept for undo.
 */
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Commands
{
  public sealed class UpdateElementFilterCommand : DesignerCommand
  {
    private readonly IBrowserElement _element;
    private Filter _rootFilter;
    private IFilterable _filterable;

    public UpdateElementFilterCommand(IDesigner designer, IBrowserElement element)
      : base(designer)
    {
      _element = element;
    }

    public override string GetText()
    {
      // Both the element id and the filterable node are read when the text is asked for, not when
      // the command ran.
      return "Update filter of element " + _element.IdString() + " for node " + Designer.GetFilterable();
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
      _rootFilter = _filterable.RootFilter != null ? (Filter)_filterable.RootFilter.Clone() : null;
      // A null result or the same instance as the current root filter leaves the node untouched.
      // Undo still writes back the saved clone.
      var filter = Designer.BuildAndSelectFilter(Designer.Context, _element, false);

      if (filter != null && filter != _filterable.RootFilter)
      {
        _filterable.RootFilter = filter;
        Designer.TreeControl.UpdateTreeItem(treeItem);
        Designer.TreeControl.FocusNode(treeItem);
        Designer.TreeControl.ExpandNode(treeItem);
      }
    }

    protected override void UnExecuteCore()
    {
      // Undo writes the saved clone even when execute changed nothing, so the node ends up with a
      // copy of its old filter.
      _filterable.RootFilter = _rootFilter;
    }
  }
}
