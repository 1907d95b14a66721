using System.Linq;
using System.Windows.Forms;
using BelneVo.Core.Classes;

namespace BelneVo.Controls
{
    /// <summary>
    /// Lists the extensions of a list; the settings of the one picked are edited in place.
    /// </summary>
    public class ExtensionListForm : ConfigFormBase
    {
        private readonly ListBox _list;

        public ExtensionListForm()
        {
            _list = new ListBox { Dock = DockStyle.Left, Width = 200 };
            _list.SelectedIndexChanged += delegate { Grid.SelectedObject = _list.SelectedItem; };
            Controls.Add(_list);
            Text = "Extensions";
        }

        public void Init<T>(ExtensionList<T> list) where T : Extension
        {
            _list.Items.Clear();
            _list.Items.AddRange(list.Cast<object>().ToArray());
            if (_list.Items.Count > 0)
                _list.SelectedIndex = 0;
        }
    }
}
