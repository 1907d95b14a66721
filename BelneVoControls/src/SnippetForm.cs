using System.Windows.Forms;
using BelneVo.Core.Configuration;

namespace BelneVo.Controls
{
    /// <summary>
    /// Asks for the name and description of a snippet before it is saved; the caller reads
    /// textBox_Name and textBox_Desc when the dialog returns OK.
    /// </summary>
    public partial class SnippetForm : Form
    {
        public SnippetForm()
        {
            InitializeComponent();
        }

        public void Init(SiteConfigSnippet snippet)
        {
            textBox_Name.Text = snippet.Name;
            textBox_Desc.Text = snippet.Description;
        }
    }
}
