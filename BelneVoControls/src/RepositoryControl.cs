using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Utilities;

namespace BelneVo.Controls
{
    /// <summary>
    /// One kind of extension offered by the repository.
    /// </summary>
    public class RepoItem
    {
        public RepoItem(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }

        public override string ToString()
        {
            return Utils.GetDisplayName(Type);
        }
    }

    public class RepoItemClickedEventArgs : EventArgs
    {
        public RepoItemClickedEventArgs(RepoItem repoItem)
        {
            RepoItem = repoItem;
        }

        public RepoItem RepoItem { get; private set; }
    }

    /// <summary>
    /// The extension classes found in the loaded assemblies, by kind (actions, filters,
    /// converters, waits, data sources, page matchers).
    /// </summary>
    public class RepositoryControl : UserControl
    {
        private readonly TreeView _tree;

        public event EventHandler<RepoItemClickedEventArgs> RepoItemClicked;

        public RepositoryControl()
        {
            _tree = new TreeView { Dock = DockStyle.Fill, ShowNodeToolTips = true, HideSelection = false };
            _tree.NodeMouseClick += (s, e) =>
            {
                _tree.SelectedNode = e.Node;
                if (e.Node.Tag is RepoItem)
                    RepoItemClicked.Raise(this, new RepoItemClickedEventArgs((RepoItem)e.Node.Tag));
            };
            // Keys pressed in the list reach the control's own KeyDown handlers (F1 opens help).
            _tree.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_tree);
        }

        public void Init()
        {
            _tree.Nodes.Clear();
            AddKind("Actions", ActionBase.GetTypes());
            AddKind("Filters", Filter.GetTypes());
            AddKind("Converters", Converter.GetTypes());
            AddKind("Waits", Wait.GetTypes());
            AddKind("Data sources", DataSource.GetTypes());
            AddKind("Page matchers", PageMatcher.GetTypes());
        }

        private void AddKind(string text, Type[] types)
        {
            var kind = _tree.Nodes.Add(text);
            foreach (var type in types)
            {
                var item = new RepoItem(type);
                kind.Nodes.Add(new TreeNode(item.ToString()) { Tag = item, ToolTipText = Utils.GetDescription(type) });
            }
        }

        /// <summary>
        /// The item picked in the list, or null when none or a kind is picked.
        /// </summary>
        public RepoItem SelectedRepoItem()
        {
            return _tree.SelectedNode == null ? null : _tree.SelectedNode.Tag as RepoItem;
        }
    }
}
