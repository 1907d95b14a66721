using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelneVo.Core.Controls
{
    /// <summary>
    /// Tries a regular expression on a text: the matches (and their groups) are listed as the
    /// expression or the text change. OK keeps the expression in textBox_Regex.
    /// </summary>
    public class RegexMakerForm : Form
    {
        public TextBox textBox_Input = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
        public TextBox textBox_Regex = new TextBox { Dock = DockStyle.Top };
        private readonly ListBox _matches = new ListBox { Dock = DockStyle.Bottom, Height = 150 };

        public RegexMakerForm()
        {
            Text = "Regex maker";
            Width = 500;
            Height = 450;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { textBox_Input, textBox_Regex, _matches, buttons });
            textBox_Input.TextChanged += (s, e) => ShowMatches();
            textBox_Regex.TextChanged += (s, e) => ShowMatches();
        }

        private void ShowMatches()
        {
            _matches.Items.Clear();
            try
            {
                foreach (Match m in Regex.Matches(textBox_Input.Text, textBox_Regex.Text))
                    _matches.Items.Add(m.Value + (m.Groups.Count > 1 ? "  [" + string.Join(" | ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value)) + "]" : ""));
            }
            catch (ArgumentException ex)
            {
                _matches.Items.Add(ex.Message);
            }
        }
    }
}
