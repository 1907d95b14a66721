using System.Windows.Forms;
using BelneVo.Core.Path;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Controls
{
    /// <summary>
    /// Shows the path of the element under the mouse and its ancestors (tag, id, class), the
    /// nearest first. While locked it keeps showing the element it had.
    /// </summary>
    public class ElementPathControl : UserControl
    {
        private readonly TextBox _path;
        private readonly ListView _ancestors;

        public ElementPathControl()
        {
            _path = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
            _ancestors = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            _ancestors.Columns.Add("Tag", 80);
            _ancestors.Columns.Add("Id", 120);
            _ancestors.Columns.Add("Class", 200);
            Controls.Add(_ancestors);
            Controls.Add(_path);
        }

        public Context Context { get; set; }

        public bool Locked { get; private set; }

        public void SetLock(bool locked)
        {
            Locked = locked;
            _path.BackColor = locked ? System.Drawing.Color.LightYellow : System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Shows the element and at most maxDepth of its ancestors.
        /// </summary>
        public void ShowElement(IBrowserElement element, int maxDepth)
        {
            if (Locked)
                return;
            _path.Text = Builder.BuildPath(element);
            _ancestors.BeginUpdate();
            _ancestors.Items.Clear();
            IBrowserNode node = element;
            for (int depth = 0; depth <= maxDepth && node is IBrowserElement; depth++, node = node.Parent)
            {
                var e = (IBrowserElement)node;
                _ancestors.Items.Add(new ListViewItem(new[] { e.TagName, e.Id, e.ClassName }));
            }
            _ancestors.EndUpdate();
        }
    }
}
