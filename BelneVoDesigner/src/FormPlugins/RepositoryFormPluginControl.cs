/*
 * Hosts a repository control in the plugin panel and turns user requests on its items into help
 * lookups. Init builds the control, runs the base setup, initializes the control and subscribes to
 * its item clicks. The F1 key handler is wired in InitializeComponent. Both the click and the key
 * path end in Context.Designer.HelpForType with the item's Type.
 */
using BelneVo.Controls.Tree;
using BelneVo.Core.Steps;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using BelneVo.Core.Tree;
using BelneVo.Core.Classes;
using BelneVo.Controls;
using BelneVo.Core.Plugins;
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using BelneVo.Core;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class RepositoryFormPluginControl : BelneVo.Core.Plugins.FormPluginControl
	{
        private System.ComponentModel.IContainer components;
        private BelneVo.Controls.RepositoryControl repositoryControl1;

        public override void Init(BelneVo.Core.Plugins.PluginContext context, DevExpress.XtraBars.Docking.DockPanel panel, BelneVo.Core.Plugins.FormPlugin formPlugin)
		{
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            base.Init(context, panel, formPlugin);

		    this.repositoryControl1.Init();
            this.repositoryControl1.RepoItemClicked += this.RepoItemClicked;
        }

	    private void RepoItemClicked(object sender, RepoItemClickedEventArgs e)
        {
            // Clicks that arrive without an item are ignored.
            if (e.RepoItem != null)
            {
                // Context comes from the base plugin, so this handler relies on base.Init having
                // run before the subscription.
                Context.Designer.HelpForType(e.RepoItem.Type);
            }
        }

	    private void RepositoryControl1_KeyDown(object sender, KeyEventArgs e)
	    {
	        // Only F1 is handled here; other keys pass through untouched. F1 with nothing selected
	        // does nothing.
	        if (e.KeyCode == Keys.F1)
	        {
	            var repoItem = repositoryControl1.SelectedRepoItem();
	            if (repoItem == null)
	            {
	                return;
	            }
	            Context.Designer.HelpForType(repoItem.Type);
	        }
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
            this.repositoryControl1 = new BelneVo.Controls.RepositoryControl();
            this.SuspendLayout();
            // 
            // repositoryControl1
            // 
            this.repositoryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.repositoryControl1.Location = new System.Drawing.Point(0, 0);
            this.repositoryControl1.Name = "repositoryControl1";
            this.repositoryControl1.Size = new System.Drawing.Size(274, 77);
            this.repositoryControl1.TabIndex = 0;
            this.repositoryControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryControl1_KeyDown);
            // 
            // RepositoryFormPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.repositoryControl1);
            this.Name = "RepositoryFormPlugin";
            this.Size = new System.Drawing.Size(274, 77);
            this.ResumeLayout(false);
        }
    }
}
