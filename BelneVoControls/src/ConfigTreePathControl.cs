using System.Collections.Generic;
using System.Windows.Forms;
using BelneVo.Core.Tree;

namespace BelneVo.Controls
{
    /// <summary>
    /// Shows where a tree item sits: the texts of its parents down to it.
    /// </summary>
    public class ConfigTreePathControl : UserControl
    {
        private readonly Label _path;

        public ConfigTreePathControl()
        {
            _path = new Label { Dock = DockStyle.Fill, AutoEllipsis = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            Controls.Add(_path);
        }

        public TreeItem TreeItem
        {
            set
            {
                var texts = new List<string>();
                for (var item = value; item != null; item = item.ParentTreeItem)
                    texts.Insert(0, item.Text);
                _path.Text = string.Join(" > ", texts);
            }
        }
    }
}
