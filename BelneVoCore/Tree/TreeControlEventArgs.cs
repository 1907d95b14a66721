using System;
using System.Windows.Forms;

namespace BelneVo.Core.Tree
{
    public class TreeControlMouseEventArgs : EventArgs
    {
        public TreeControlMouseEventArgs(TreeItem treeItem, MouseEventArgs mouseEventArgs)
        {
            TreeItem = treeItem;
            MouseEventArgs = mouseEventArgs;
        }

        public TreeItem TreeItem { get; private set; }

        public MouseEventArgs MouseEventArgs { get; private set; }
    }

    public class TreeControlKeyEventArgs : EventArgs
    {
        public TreeControlKeyEventArgs(TreeItem treeItem, KeyEventArgs keyEventArgs)
        {
            TreeItem = treeItem;
            KeyEventArgs = keyEventArgs;
        }

        public TreeItem TreeItem { get; private set; }

        public KeyEventArgs KeyEventArgs { get; private set; }
    }

    public class TreeControlFocusedNodeChangedEventArgs : EventArgs
    {
        public TreeControlFocusedNodeChangedEventArgs(TreeItem treeItem)
        {
            TreeItem = treeItem;
        }

        public TreeItem TreeItem { get; private set; }
    }

    public class TreeControlContextMenuShowEventArgs : EventArgs
    {
        public TreeControlContextMenuShowEventArgs(TreeItem treeItem)
        {
            TreeItem = treeItem;
        }

        public TreeItem TreeItem { get; private set; }
    }

    /// <summary>
    /// A node dragged over (or dropped on) another; Effect is what the drop would do.
    /// </summary>
    public class TreeControlDragOverEventArgs : EventArgs
    {
        public TreeControlDragOverEventArgs(TreeItem source, TreeItem target)
        {
            Source = source;
            Target = target;
        }

        public TreeItem Source { get; private set; }

        public TreeItem Target { get; private set; }

        public DragDropEffects Effect { get; set; }
    }

    public class TreeControlDragDropEventArgs : TreeControlDragOverEventArgs
    {
        public TreeControlDragDropEventArgs(TreeItem source, TreeItem target) : base(source, target)
        {
        }
    }

    public class TreeControlNodeRenamedEventArgs : EventArgs
    {
        public TreeControlNodeRenamedEventArgs(TreeItem treeItem, string oldName, string newName)
        {
            TreeItem = treeItem;
            OldName = oldName;
            NewName = newName;
        }

        public TreeItem TreeItem { get; private set; }

        public string OldName { get; private set; }

        public string NewName { get; private set; }
    }
}
