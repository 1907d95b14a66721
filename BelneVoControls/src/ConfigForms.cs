using System.Windows.Forms;
using BelneVo.Core.Configuration;

namespace BelneVo.Controls
{
    /// <summary>
    /// Edits the settings of a configuration object in place in a property grid.
    /// </summary>
    public class ConfigFormBase : Form
    {
        protected readonly System.Windows.Forms.PropertyGrid Grid;

        public ConfigFormBase()
        {
            Grid = new System.Windows.Forms.PropertyGrid { Dock = DockStyle.Fill };
            var close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            close.Click += delegate { Close(); };
            Controls.Add(Grid);
            Controls.Add(close);
            AcceptButton = close;
            CancelButton = close;
            ClientSize = new System.Drawing.Size(500, 550);
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    public class CrawlerConfigForm : ConfigFormBase
    {
        public void Init(CrawlerConfig config)
        {
            Grid.SelectedObject = config;
        }
    }

    public class RuntimeConfigForm : ConfigFormBase
    {
        public void Init(RuntimeConfiguration config)
        {
            Grid.SelectedObject = config;
        }
    }
}
