/*
 * Builds the control by running the designer setup that creates its two public labels.
 */
using System.Windows.Forms;

namespace BelneVo.Controls
{
    public partial class UserControl_ClickedElement : UserControl
    {
        public UserControl_ClickedElement()
        {
            InitializeComponent();
        }
    }
}
