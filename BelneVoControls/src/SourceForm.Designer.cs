namespace BelneVo.Controls
{
    partial class SourceForm
    {
        private void InitializeComponent()
        {
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.memoEdit1.ReadOnly = true;
            this.memoEdit1.WordWrap = false;
            this.memoEdit1.Name = "memoEdit1";
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.memoEdit1);
            this.Name = "SourceForm";
            this.Text = "Source";
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.MemoEdit memoEdit1;
    }
}
