using System.Collections.Generic;
using System.Windows.Forms;

namespace BelneVo.Designer.Modes
{
    /// <summary>
    /// Lists the attributes (name and value) that all the clicked elements share.
    /// </summary>
    public class FindCommonAttributesResultForm : Form
    {
        private readonly ListView _list;

        public FindCommonAttributesResultForm()
        {
            Text = "Common attributes";
            ClientSize = new System.Drawing.Size(400, 300);
            _list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            _list.Columns.Add("Attribute", 150);
            _list.Columns.Add("Value", 230);
            Controls.Add(_list);
        }

        public void Init(IDictionary<string, string> attributes)
        {
            _list.Items.Clear();
            foreach (var attribute in attributes)
                _list.Items.Add(new ListViewItem(new[] { attribute.Key, attribute.Value }));
        }
    }
}
