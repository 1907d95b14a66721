using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;

namespace BelneVo.Designer.Commands
{
  /// <summary>
  /// Command that removes a node from its container list, recording what undo needs to put it back at
  /// its position.
  /// </summary>
  public sealed class RemoveCollectionItemCommand : DesignerCommand
  {
    private AbstractNode _item;
    private IObservableCollection _list;
    private int _position;
    private readonly AbstractNode _abstractNode;

    public RemoveCollectionItemCommand(IDesigner designer, AbstractNode abstractNode) : base(designer)
    {
      _abstractNode = abstractNode;
    }

    public override string GetText()
    {
      if (_item == null)
        return "";

      return "Remove item of type " + _item.GetType();
    }

    protected override void ExecuteCore()
    {
      // A clone is stored, so undo inserts a copy rather than the original instance.
      _item = (AbstractNode)_abstractNode.Clone();
      _list = _abstractNode.GetContainerList();
      // The index is taken before any removal so Insert restores the original order.
      _position = _list.IndexOf(_abstractNode);
      _list.Remove(_abstractNode);
    }

    protected override void UnExecuteCore()
    {
      // Undo does nothing if execute never ran.
      if (_list != null && _item != null)
      {
        _list.Insert(_position, _item);
      }
    }
  }
}
