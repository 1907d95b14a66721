/*
 * Copy and cut record the object of the tree's focused node when they execute, and paste replays
 * one of them from the action history into the focused collection. Paste takes the last copy first
 * and falls back to the last cut only when history holds no copy, so an older copy wins over a
 * newer cut. Copy pastes a clone with a fresh Id, while cut takes the recorded instance out of its
 * parent collection and adds it to the target. Pasting onto a node that is not a collection item
 * calls OnPasteAsProperty, which is empty in both.
 */
using System;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree.TreeItems;

namespace BelneVo.Designer.Commands
{
  public abstract class EditCommandBase : DesignerCommand
  {
    public IAbstractObject AbstractObject;

    protected EditCommandBase(IDesigner designer)
      : base(designer)
    {

    }

    protected override void ExecuteCore()
    {
      if (Designer.TreeControl.FocusedNode == null)
      {
        // With no focused node, the recorded object is reset to null instead of keeping one from
        // an earlier run.
        AbstractObject = null;
        return;
      }

      AbstractObject = Designer.TreeControl.FocusedNode.AbstractObject;
    }

    public abstract void OnPasteIntoList(IObservableCollection abstractList);
    public abstract void OnPasteAsProperty();
  }

  public sealed class CopyCommand : EditCommandBase
  {
    public CopyCommand(IDesigner designer)
      : base(designer)
    {

    }

    public override void OnPasteIntoList(IObservableCollection abstractList)
    {
      // A clone that isn't an AbstractNode is dropped, so nothing is pasted.
      var obj = Utils.Clone(AbstractObject) as AbstractNode;
      if (obj != null)
      {
        // The new Guid gives the clone its own Id, so it doesn't share identity with the copied
        // node.
        obj.Id = Guid.NewGuid().ToString();
        abstractList.Add(obj);
      }
    }

    public override void OnPasteAsProperty()
    {
    }
  }

  public sealed class CutCommand : EditCommandBase
  {
    public CutCommand(IDesigner designer)
      : base(designer)
    {

    }

    public override void OnPasteIntoList(IObservableCollection abstractList)
    {
      // The object leaves its old list only when its parent tree item is a collection item over an
      // observable collection. Otherwise it is added without being removed.
      if (AbstractObject.TreeItem.ParentTreeItem is CollectionTreeItem)
      {
        var item = AbstractObject.TreeItem.ParentTreeItem as CollectionTreeItem;
        if (item.AbstractObject is IObservableCollection)
        {
          ((IObservableCollection) item.AbstractObject).Remove(AbstractObject);
        }
      }

      abstractList.Add(AbstractObject);
    }

    public override void OnPasteAsProperty()
    {
    }
  }

  public sealed class PasteCommand : DesignerCommand
  {
    public PasteCommand(IDesigner designer)
      : base(designer)
    {
    }

    protected override void ExecuteCore()
    {
      var action = Designer.ActionManager.History.GetLastAction<CopyCommand>();

      if (action == null)
        action = Designer.ActionManager.History.GetLastAction<CutCommand>();

      if (action is EditCommandBase == false)
        return;
                
      var editCommand = action as EditCommandBase;

      if (Designer.TreeControl.FocusedNode is CollectionTreeItem)
      {
        var item = Designer.TreeControl.FocusedNode as CollectionTreeItem;
        if (item.AbstractObject is IObservableCollection == false)
          return;

        editCommand.OnPasteIntoList(item.AbstractObject as IObservableCollection);
      }
      else
      {
        editCommand.OnPasteAsProperty();
      }
    }
  }
}
