using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BelneVo.Core.Tree;

namespace BelneVo.Core.Plugins
{
    /// <summary>
    /// Reacts to what happens in the configuration tree for the nodes it supports. Every handler
    /// does nothing unless overridden.
    /// </summary>
    [Serializable]
    public abstract class TreePlugin
    {
        [XmlIgnore]
        public PluginContext Context { get; private set; }

        public virtual void Init(PluginContext context, ITreeControl treeControl)
        {
            Context = context;
        }

        public virtual bool Supports(TreeItem node)
        {
            return false;
        }

        public virtual void OnMouseDown(object sender, TreeControlMouseEventArgs e)
        {
        }

        public virtual void OnKeyDown(object sender, TreeControlKeyEventArgs e)
        {
        }

        public virtual void OnFocusedNodeChanged(object sender, TreeControlFocusedNodeChangedEventArgs e)
        {
        }

        public virtual void OnContextMenu(object sender, TreeControlContextMenuShowEventArgs e)
        {
        }

        public virtual void OnNodeOver(object sender, TreeControlDragOverEventArgs e)
        {
        }

        public virtual void OnNodeDrop(object sender, TreeControlDragDropEventArgs e)
        {
        }

        public virtual void OnNodeRenamed(object sender, TreeControlNodeRenamedEventArgs e)
        {
        }
    }

    [Serializable]
    public class TreePluginList : List<TreePlugin>
    {
        public void Init(PluginContext context, ITreeControl treeControl)
        {
            ForEach(p => p.Init(context, treeControl));
        }

        public void OnMouseDown(object sender, TreeControlMouseEventArgs e)
        {
            ForEach(p => p.OnMouseDown(sender, e));
        }

        public void OnKeyDown(object sender, TreeControlKeyEventArgs e)
        {
            ForEach(p => p.OnKeyDown(sender, e));
        }

        public void OnFocusedNodeChanged(object sender, TreeControlFocusedNodeChangedEventArgs e)
        {
            ForEach(p => p.OnFocusedNodeChanged(sender, e));
        }

        public void OnContextMenu(object sender, TreeControlContextMenuShowEventArgs e)
        {
            ForEach(p => p.OnContextMenu(sender, e));
        }

        public void OnNodeOver(object sender, TreeControlDragOverEventArgs e)
        {
            ForEach(p => p.OnNodeOver(sender, e));
        }

        public void OnNodeDrop(object sender, TreeControlDragDropEventArgs e)
        {
            ForEach(p => p.OnNodeDrop(sender, e));
        }

        public void OnNodeRenamed(object sender, TreeControlNodeRenamedEventArgs e)
        {
            ForEach(p => p.OnNodeRenamed(sender, e));
        }
    }
}
