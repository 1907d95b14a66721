using System.Windows.Forms;

namespace BelneVo.Controls
{
    /// <summary>
    /// Shows the HTML source of the current document; the caller fills memoEdit1.
    /// </summary>
    public partial class SourceForm : Form
    {
        public SourceForm()
        {
            InitializeComponent();
        }
    }
}
