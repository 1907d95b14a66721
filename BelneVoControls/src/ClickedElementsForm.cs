using System.Windows.Forms;

namespace BelneVo.Controls
{
    /// <summary>
    /// A small window near the cursor listing the elements clicked so far, one
    /// UserControl_ClickedElement each (path and outer HTML).
    /// </summary>
    public class ClickedElementsForm : Form
    {
        private readonly FlowLayoutPanel _panel;

        public ClickedElementsForm()
        {
            _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            Controls.Add(_panel);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new System.Drawing.Size(590, 50);
            Text = "Clicked elements";
        }

        public void AddElement(string path, string outerHtml)
        {
            var item = new UserControl_ClickedElement();
            item.label_Path.Text = path;
            item.label_Text.Text = outerHtml;
            _panel.Controls.Add(item);
            // Grows with each element up to eight rows; more scroll.
            ClientSize = new System.Drawing.Size(ClientSize.Width, System.Math.Min(_panel.Controls.Count, 8) * (item.Height + item.Margin.Vertical) + 8);
        }

        public void RemoveElements()
        {
            while (_panel.Controls.Count > 0)
                _panel.Controls[0].Dispose();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The designer keeps this one form for the whole session: closing only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
