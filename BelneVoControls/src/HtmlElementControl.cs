using System.Windows.Forms;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Controls
{
    /// <summary>
    /// Shows one element: its attributes (name, value) and its outer HTML.
    /// </summary>
    public class HtmlElementControl : UserControl
    {
        private readonly ListView _attributes;
        private readonly TextBox _html;

        public HtmlElementControl()
        {
            _attributes = new ListView { Dock = DockStyle.Top, Height = 140, View = View.Details, FullRowSelect = true };
            _attributes.Columns.Add("Attribute", 120);
            _attributes.Columns.Add("Value", 400);
            _html = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            Controls.Add(_html);
            Controls.Add(_attributes);
        }

        public void ShowElement(IBrowserElement element)
        {
            _attributes.Items.Clear();
            _html.Text = element == null ? "" : element.OuterHtml;
            if (element == null || element.Attributes == null)
                return;
            foreach (IBrowserNode node in element.Attributes)
            {
                var attribute = node as IBrowserAttribute;
                // Older engines list every possible attribute; only those set on the element count.
                if (attribute != null && attribute.Specified)
                    _attributes.Items.Add(new ListViewItem(new[] { attribute.Name, attribute.Value }));
            }
        }
    }
}
