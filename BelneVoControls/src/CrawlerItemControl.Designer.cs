using System.Windows.Forms;

namespace BelneVo.Controls
{
    partial class CrawlerItemControl
    {
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Browser = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Log = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Tree = new DevExpress.XtraTab.XtraTabPage();
            this.textBox_Log = new TextBox();
            this.configTree1 = new BelneVo.Controls.Tree.ConfigTreeControl();
            this.SuspendLayout();
            this.textBox_Log.Dock = DockStyle.Fill;
            this.textBox_Log.Multiline = true;
            this.textBox_Log.ReadOnly = true;
            this.textBox_Log.ScrollBars = ScrollBars.Both;
            this.textBox_Log.WordWrap = false;
            this.textBox_Log.MaxLength = 0;
            this.configTree1.Dock = DockStyle.Fill;
            this.xtraTabPage_Browser.Text = "Browser";
            this.xtraTabPage_Log.Text = "Log";
            this.xtraTabPage_Log.Controls.Add(this.textBox_Log);
            this.xtraTabPage_Tree.Text = "Tree";
            this.xtraTabPage_Tree.Controls.Add(this.configTree1);
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new TabPage[] { this.xtraTabPage_Browser, this.xtraTabPage_Log, this.xtraTabPage_Tree });
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "CrawlerItemControl";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        public DevExpress.XtraTab.XtraTabPage xtraTabPage_Browser;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Log;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Tree;
        private TextBox textBox_Log;
        public BelneVo.Controls.Tree.ConfigTreeControl configTree1;
    }
}
