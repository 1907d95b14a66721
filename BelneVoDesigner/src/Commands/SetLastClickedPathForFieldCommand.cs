/*
 * Sets the selected field's path from the elements clicked in the current mode, keeping the old
 * path so undo can write it back. Undo restores the path only when execute actually changed it.
 */
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;

namespace BelneVo.Designer.Commands
{
  public sealed class SetLastClickedPathForFieldCommand : DesignerCommand
  {
    private Field _field;
    private string _path;
    private bool _pathSet;

    public SetLastClickedPathForFieldCommand(IDesigner designer)
      : base(designer)
    {
    }

    public override string GetText()
    {
      return "Set last clicked path for field";
    }

    protected override void ExecuteCore()
    {
      _field = Designer.GetField();

      if (_field == null || Controller.Mode.Current.ClickedElements.Count == 0)
        return;

      _path = _field.Path;

      // For a MaxCount of 1, the first clicked path is used as it is.
      if (_field.MaxCount == 1)
      {
        _field.Path = Controller.Mode.Current.GetClickedElement(0).Path;
        _pathSet = true;
      }
      else if (Controller.Mode.Current.ClickedElements.Count > 1)
      {
        var path1 = Controller.Mode.Current.GetClickedElement(0).Path;
        var path2 = Controller.Mode.Current.GetClickedElement(1).Path;
        int diffPosition;

        // The pattern is built from where the first two clicked paths differ; any further clicks
        // are ignored, and the returned diff position is not used.
        _field.Path = Core.Path.HtmlPath.GetDiffRegex(path1, path2, out diffPosition);
        _pathSet = true;
      }
    }

    protected override void UnExecuteCore()
    {
      if (_pathSet)
      {
        _field.Path = _path;
      }
    }
  }
}
