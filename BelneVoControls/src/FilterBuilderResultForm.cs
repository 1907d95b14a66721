using System.Linq;
using System.Windows.Forms;
using BelneVo.Core.Classes;

namespace BelneVo.Controls
{
    /// <summary>
    /// Lists the filters a filter builder made, with the settings of the one picked. Shown
    /// modally it is a choice: OK hands the picked filter to GetFilter.
    /// </summary>
    public class FilterBuilderResultForm : Form
    {
        private readonly ListBox _list;
        private readonly FlowLayoutPanel _buttons;

        public FilterBuilderResultForm()
        {
            var grid = new System.Windows.Forms.PropertyGrid { Dock = DockStyle.Fill };
            _list = new ListBox { Dock = DockStyle.Left, Width = 260 };
            _list.SelectedIndexChanged += delegate { grid.SelectedObject = _list.SelectedItem; };
            _list.DoubleClick += delegate { if (_list.SelectedItem != null && Modal) DialogResult = DialogResult.OK; };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            _buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(grid);
            Controls.Add(_list);
            Controls.Add(_buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Filters";
        }

        /// <summary>
        /// Lists the filters, the first one picked; the buttons show only for a modal choice.
        /// </summary>
        public void Init(FilterList filters, bool modal)
        {
            _list.Items.Clear();
            _list.Items.AddRange(filters.Cast<object>().ToArray());
            if (_list.Items.Count > 0)
                _list.SelectedIndex = 0;
            _buttons.Visible = modal;
        }

        public Filter GetFilter()
        {
            return _list.SelectedItem as Filter;
        }
    }
}
