using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Tree
{
    /// <summary>
    /// Builds the items of the tree below its root by the tree configuration, and gives the root
    /// to the tree control.
    /// </summary>
    public class TreeConfigBuilder
    {
        private readonly TreeItem _tree;
        private readonly TreeConfig _config;
        private readonly IDesigner _designer;
        private readonly ITreeControl _control;

        public TreeConfigBuilder(TreeItem tree, TreeConfig config, IDesigner designer, ITreeControl control)
        {
            _tree = tree;
            _config = config;
            _designer = designer;
            _control = control;
        }

        public void Build()
        {
            _tree.Init(_config, _designer, _control);
            _control.Root = _tree;
        }
    }

    /// <summary>
    /// Shows the tree control's root with all its items, opened to the configured level.
    /// </summary>
    public class TreeControlBuilder
    {
        private readonly ITreeControl _control;
        private readonly TreeConfig _config;

        public TreeControlBuilder(ITreeControl control, TreeConfig config)
        {
            _control = control;
            _config = config;
        }

        public void Build()
        {
            _control.UpdateTreeItem(_control.Root);
            Expand(_control.Root, _config.ExpandLevel);
        }

        private void Expand(TreeItem item, int levels)
        {
            if (levels <= 0)
                return;
            _control.ExpandNode(item);
            item.Children.ForEach(c => Expand(c, levels - 1));
        }
    }
}
