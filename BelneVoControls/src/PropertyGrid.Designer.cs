namespace BelneVo.Controls
{
    partial class PropertyGrid
    {
        private void InitializeComponent()
        {
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.SuspendLayout();
            this.propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.Controls.Add(this.propertyGridControl1);
            this.Name = "PropertyGrid";
            this.ResumeLayout(false);
        }

        public DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
    }
}
