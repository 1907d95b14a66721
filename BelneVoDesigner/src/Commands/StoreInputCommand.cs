using System.Windows.Forms;
using log4net;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Commands
{
  /// <summary>
  /// Stores an input element's current value as an InputAction on the page, or overwrites an
  /// existing one.
  /// </summary>
  public sealed class StoreInputCommand : DesignerCommand
  {
    private readonly IBrowserElement _element;

    private InputAction _inputAction;
    private ActionList _actionList;
    private string _prevValue;

    public StoreInputCommand(IDesigner designer, IBrowserElement element)
      : base(designer)
    {
      _element = element;
    }

    public override string GetText()
    {
      return "Store input";
    }

    private static readonly ILog Log = LogManager.GetLogger(typeof(StoreInputCommand));

    protected override void ExecuteCore()
    {
      _inputAction = null;
      _actionList = null;
      var page = Designer.GetPage();

      if (page == null)
        return;

      var valueHtmlElement = _element as IValueHtmlElement;

      // Only elements that expose a value can be stored.
      if (valueHtmlElement == null)
      {
        Log.Warn("Element is not IValueHtmlElement");
        return;
      }

      var value = valueHtmlElement.GetValue();
      var filter = Filter.Create(_element);
      var action = page.Actions.FindByFilter(filter);

      // Yes overwrites, Cancel aborts, and No falls through to add a second action with the same
      // filter.
      if (action is InputAction)
      {
        var result = MessageBox.Show("An action is already exist for this filter. Do you want to overwrite its value?", "Overwrite Value", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);

        if (result == DialogResult.Yes)
        {
          // The old value is stored so undo can write it back.
          _inputAction = action as InputAction;
          _prevValue = _inputAction.Value;
          _inputAction.Value = value;
          return;
        }

        if (result == DialogResult.Cancel)
        {
          return;
        }
      }

      // A set action list tells undo to remove the added action.
      _prevValue = "";
      _inputAction = new InputAction { RootFilter = filter, Value = value };
      _actionList = page.Actions;
      _actionList.Add(_inputAction);
    }

    public override bool CanUnExecute()
    {
      return true;
    }

    /// <summary>
    /// Does nothing if execute returned early, because _actionList and _inputAction stay null.
    /// </summary>
    protected override void UnExecuteCore()
    {
      // Without an action list the value was overwritten, so the previous value is written back.
      if (_actionList == null)
      {
        if (_inputAction != null)
          _inputAction.Value = _prevValue;
        _prevValue = "";
        return;
      }

      _actionList.Remove(_inputAction);
    }
  }
}
