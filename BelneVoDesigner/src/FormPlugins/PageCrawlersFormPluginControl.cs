/*
 * Shows a page crawlers view that fills the plugin panel. Init builds the child view through
 * InitializeComponent before running the base plugin setup. This class passes no context or data
 * to the view.
 */
using BelneVo.Controls.Tree;
using BelneVo.Controls.PageCrawlersView;
using BelneVo.Core.Plugins;
using BelneVo.Core;
using BelneVo.Core.Tree;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class PageCrawlersFormPluginControl : BelneVo.Core.Plugins.FormPluginControl
	{
        private System.ComponentModel.IContainer components;
        public BelneVo.Controls.PageCrawlersView.PageCrawlersView PageCrawlersView;

        public override void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            // The base setup runs after the layout is built, which is the same order used by the
            // log, path, properties, repository and result panels.
            base.Init(context, panel, formPlugin);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PageCrawlersView = new BelneVo.Controls.PageCrawlersView.PageCrawlersView();
            this.SuspendLayout();
            // 
            // PageCrawlersView
            // 
            this.PageCrawlersView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageCrawlersView.Location = new System.Drawing.Point(0, 0);
            this.PageCrawlersView.Name = "PageCrawlersView";
            this.PageCrawlersView.Size = new System.Drawing.Size(150, 150);
            this.PageCrawlersView.TabIndex = 0;
            // 
            // PageCrawlersFormPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.PageCrawlersView);
            this.Name = "PageCrawlersFormPlugin";
            this.ResumeLayout(false);
        }
	}
}
