using System.Windows.Forms;

namespace BelneVo.Controls
{
    partial class SnippetForm
    {
        private void InitializeComponent()
        {
            this.textBox_Name = new TextBox { Left = 90, Top = 12, Width = 280 };
            this.textBox_Desc = new TextBox { Left = 90, Top = 40, Width = 280, Height = 80, Multiline = true };
            var ok = new Button { Text = "OK", Left = 214, Top = 130, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Left = 295, Top = 130, DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] {
                new Label { Text = "Name", Left = 12, Top = 15, AutoSize = true },
                new Label { Text = "Description", Left = 12, Top = 43, AutoSize = true },
                this.textBox_Name, this.textBox_Desc, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ClientSize = new System.Drawing.Size(384, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Save snippet";
        }

        public TextBox textBox_Name;
        public TextBox textBox_Desc;
    }
}
