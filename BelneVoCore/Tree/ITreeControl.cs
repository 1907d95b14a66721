namespace BelneVo.Core.Tree
{
    /// <summary>
    /// The control that shows the configuration tree. TreeConfigBuilder sets Root; UpdateTreeItem
    /// (re)shows an item with its text, image and children (for Root, the whole tree). TreeItem's
    /// FindById, FindByObject and GetParentOfType do the look-ups behind FocusedNodeById,
    /// GetAbstractObjectTreeItem and GetSelectedNodeParentOfType.
    /// </summary>
    public interface ITreeControl
    {
        TreeItem Root { get; set; }

        TreeItem FocusedNode { get; }

        /// <summary>
        /// The Id of the focused node's object; setting it focuses the node of that Id.
        /// </summary>
        string FocusedNodeById { get; set; }

        /// <summary>
        /// The object of type T of the focused node or of its nearest parent, or null.
        /// </summary>
        T GetSelectedNodeParentOfType<T>() where T : class;

        TreeItem GetAbstractObjectTreeItem(object abstractObject);

        void FocusNode(TreeItem item);

        void ExpandNode(TreeItem item);

        void CollapseNode(TreeItem item);

        void UpdateTreeItem(TreeItem item);

        void ExpandAll();

        void CollapseAll();

        /// <summary>
        /// Removes every node shown, and the Root.
        /// </summary>
        void Clear();
    }
}
