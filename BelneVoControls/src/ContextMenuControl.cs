using System.Windows.Forms;

namespace BelneVo.Controls
{
    /// <summary>
    /// The panel the focused tree item's context menu puts its command buttons in
    /// (TreeItemContextMenu.Show fills it); it scrolls when they do not fit.
    /// </summary>
    public class ContextMenuControl : UserControl
    {
        public ContextMenuControl()
        {
            AutoScroll = true;
        }
    }
}
