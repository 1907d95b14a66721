using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree;
using BelneVo.Utilities;

namespace BelneVo.Controls.Tree
{
    /// <summary>
    /// The configuration tree: shows the items below Root (text, image, children) and reports
    /// clicks, keys, focus, drags and renames with the tree item they concern.
    /// </summary>
    public class ConfigTreeControl : UserControl, ITreeControl
    {
        private readonly TreeView _tree;
        private readonly ImageCollection _images = new ImageCollection();
        private readonly Dictionary<TreeItem, TreeNode> _nodes = new Dictionary<TreeItem, TreeNode>();

        public new event EventHandler<TreeControlMouseEventArgs> MouseDown;
        public event EventHandler<TreeControlFocusedNodeChangedEventArgs> FocusedNodeChanged;
        public new event EventHandler<TreeControlDragOverEventArgs> DragOver;
        public new event EventHandler<TreeControlDragDropEventArgs> DragDrop;
        public new event EventHandler<TreeControlContextMenuShowEventArgs> ContextMenu;
        public event EventHandler<TreeControlNodeRenamedEventArgs> NodeRenamed;

        public ConfigTreeControl()
        {
            _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, LabelEdit = true, AllowDrop = true, ImageList = _images.ImageList };
            _tree.AfterSelect += (s, e) => FocusedNodeChanged.Raise(this, new TreeControlFocusedNodeChangedEventArgs(GetItem(e.Node)));
            _tree.MouseDown += Tree_MouseDown;
            _tree.MouseUp += Tree_MouseUp;
            _tree.KeyDown += (s, e) => OnKeyDown(e);
            _tree.BeforeLabelEdit += (s, e) => e.CancelEdit = GetItem(e.Node) == null || GetItem(e.Node).NativeObject == null;
            _tree.AfterLabelEdit += Tree_AfterLabelEdit;
            _tree.ItemDrag += (s, e) => _tree.DoDragDrop(e.Item, DragDropEffects.Move | DragDropEffects.Copy);
            _tree.DragOver += Tree_DragOver;
            _tree.DragDrop += Tree_DragDrop;
            Controls.Add(_tree);
        }

        public IDesigner Designer { get; set; }

        #region ITreeControl

        public TreeItem Root { get; set; }

        public TreeItem FocusedNode
        {
            get { return GetItem(_tree.SelectedNode); }
            set { FocusNode(value); }
        }

        public string FocusedNodeById
        {
            get
            {
                var item = FocusedNode;
                var o = item == null ? null : item.AbstractObject;
                return o == null ? null : o.Id;
            }
            set { FocusNode(Root == null ? null : Root.FindById(value)); }
        }

        public T GetSelectedNodeParentOfType<T>() where T : class
        {
            var item = FocusedNode;
            return item == null ? null : item.GetParentOfType<T>();
        }

        public TreeItem GetAbstractObjectTreeItem(object abstractObject)
        {
            return Root == null ? null : Root.FindByObject(abstractObject);
        }

        public void FocusNode(TreeItem item)
        {
            var node = GetNode(item);
            _tree.SelectedNode = node;
            if (node != null)
                node.EnsureVisible();
        }

        public void ExpandNode(TreeItem item)
        {
            var node = GetNode(item);
            if (node != null)
                node.Expand();
        }

        public void CollapseNode(TreeItem item)
        {
            var node = GetNode(item);
            if (node != null)
                node.Collapse();
        }

        /// <summary>
        /// Shows the item again with its current text, image and children; for Root (or an item
        /// not shown yet) the whole tree is shown again.
        /// </summary>
        public void UpdateTreeItem(TreeItem item)
        {
            var node = GetNode(item);
            _tree.BeginUpdate();
            if (node == null)
            {
                _tree.Nodes.Clear();
                _nodes.Clear();
                if (Root != null)
                    AddNode(_tree.Nodes, Root);
            }
            else if (node.Nodes.Cast<TreeNode>().Select(GetItem).SequenceEqual(item.Children))
            {
                SetNode(node, item);
            }
            else
            {
                // Rebuilt children are new items: their nodes are made again, the node stays open.
                bool expanded = node.IsExpanded;
                foreach (TreeNode child in node.Nodes)
                    Forget(child);
                node.Nodes.Clear();
                SetNode(node, item);
                foreach (var child in item.Children)
                    AddNode(node.Nodes, child);
                if (expanded)
                    node.Expand();
            }
            _tree.EndUpdate();
        }

        public void ExpandAll()
        {
            _tree.ExpandAll();
        }

        public void CollapseAll()
        {
            _tree.CollapseAll();
        }

        public void Clear()
        {
            _tree.Nodes.Clear();
            _nodes.Clear();
            Root = null;
            FocusedNodeChanged.Raise(this, new TreeControlFocusedNodeChangedEventArgs(null));
        }

        #endregion

        #region Nodes

        private void AddNode(TreeNodeCollection nodes, TreeItem item)
        {
            var node = new TreeNode();
            SetNode(node, item);
            _nodes[item] = node;
            nodes.Add(node);
            foreach (var child in item.Children)
                AddNode(node.Nodes, child);
        }

        private void SetNode(TreeNode node, TreeItem item)
        {
            node.Tag = item;
            node.Text = item.Text;
            node.ImageIndex = node.SelectedImageIndex = _images.GetOrCreate(item.Image);
            _nodes[item] = node;
        }

        private void Forget(TreeNode node)
        {
            _nodes.Remove(GetItem(node));
            foreach (TreeNode child in node.Nodes)
                Forget(child);
        }

        private TreeNode GetNode(TreeItem item)
        {
            TreeNode node;
            return item != null && _nodes.TryGetValue(item, out node) ? node : null;
        }

        private static TreeItem GetItem(TreeNode node)
        {
            return node == null ? null : node.Tag as TreeItem;
        }

        #endregion

        #region Event handlers

        private void Tree_MouseDown(object sender, MouseEventArgs e)
        {
            var node = _tree.GetNodeAt(e.Location);
            // A right click focuses the node it is on, as a left click does.
            if (node != null && e.Button == MouseButtons.Right)
                _tree.SelectedNode = node;
            MouseDown.Raise(this, new TreeControlMouseEventArgs(GetItem(node), e));
        }

        private void Tree_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ContextMenu.Raise(this, new TreeControlContextMenuShowEventArgs(GetItem(_tree.GetNodeAt(e.Location))));
        }

        /// <summary>
        /// A new name is given to the node's object, then reported with the old one.
        /// </summary>
        private void Tree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            var item = GetItem(e.Node);
            if (e.Label == null || item == null || item.NativeObject == null)
                return;
            var oldName = item.NativeObject.Name;
            item.NativeObject.Name = e.Label;
            NodeRenamed.Raise(this, new TreeControlNodeRenamedEventArgs(item, oldName, e.Label));
        }

        private TreeControlDragOverEventArgs GetDragArgs(DragEventArgs e, bool drop)
        {
            var source = GetItem(e.Data.GetData(typeof(TreeNode)) as TreeNode);
            var target = GetItem(_tree.GetNodeAt(_tree.PointToClient(new System.Drawing.Point(e.X, e.Y))));
            return drop ? new TreeControlDragDropEventArgs(source, target) : new TreeControlDragOverEventArgs(source, target);
        }

        /// <summary>
        /// The handlers decide what a drop would do; nothing is allowed unless one says so.
        /// </summary>
        private void Tree_DragOver(object sender, DragEventArgs e)
        {
            var args = GetDragArgs(e, false);
            DragOver.Raise(this, args);
            e.Effect = args.Effect;
        }

        private void Tree_DragDrop(object sender, DragEventArgs e)
        {
            var args = (TreeControlDragDropEventArgs)GetDragArgs(e, true);
            DragDrop.Raise(this, args);
            e.Effect = args.Effect;
        }

        #endregion
    }
}
