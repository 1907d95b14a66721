using System.Windows.Forms;

namespace BelneVo.Controls
{
    /// <summary>
    /// Shows and edits the properties of one object (the node focused in the tree); the
    /// designer filters its rows through propertyGridControl1.CustomPropertyDescriptors.
    /// </summary>
    public partial class PropertyGrid : UserControl
    {
        public PropertyGrid()
        {
            InitializeComponent();
        }

        public object PropertyObject
        {
            get { return propertyGridControl1.SelectedObject; }
            set { propertyGridControl1.SelectedObject = value; }
        }

        /// <summary>
        /// Reads the values of the shown object again, after it changed elsewhere.
        /// </summary>
        public void RefreshProperties()
        {
            propertyGridControl1.Refresh();
        }
    }
}
