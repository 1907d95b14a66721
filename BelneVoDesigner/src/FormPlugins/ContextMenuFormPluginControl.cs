/*
 * Shows the path of the focused config-tree node and fills a panel with that node's context-menu
 * actions. Init only builds the two child controls. Subscribing waits for Initialized, because it
 * needs the tree control of the ConfigTreeFormPlugin, found through Context and cast to
 * ConfigTreeFormPluginControl. Each focus change updates the path, then either clears the action
 * panel or lets the item's ContextMenu fill it.
 */
using System.Windows.Forms;
using BelneVo.Controls.Tree;
using BelneVo.Core.Plugins;
using DevExpress.XtraBars.Docking;
using BelneVo.Core.Tree;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class ContextMenuFormPluginControl : FormPluginControl
	{
		private System.ComponentModel.IContainer components;

		#region Init

		/// <summary>
		/// Init
		/// </summary>
		public override void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
		{
			InitializeComponent();

			base.Init(context, panel, formPlugin);
		}

		#endregion

		#region Initialized
		public override void Initialized()
		{
			base.Initialized();

			// Only the tree control is null-checked. The plugin lookup and the cast to
			// ConfigTreeFormPluginControl must both succeed.
			ConfigTreeControl treeControl = ((ConfigTreeFormPluginControl)Context.GetFormPlugin<ConfigTreeFormPlugin>().Control).TreeControl;
			if (treeControl != null)
				treeControl.FocusedNodeChanged += TreeControl_FocusedNodeChanged;
		}
		#endregion

		#region EventHandlers
		private void TreeControl_FocusedNodeChanged(object sender, TreeControlFocusedNodeChangedEventArgs e)
		{
			// Set before the branch, so a null item also resets the path display.
			configTreePathControl1.TreeItem = e.TreeItem;

			// When focus leaves all nodes, the actions are cleared with the path.
			if (e.TreeItem == null)
			{
				contextMenuControl1.Controls.Clear();
			}
			else if (e.TreeItem.ContextMenu != null)
			{
				// The menu fills contextMenuControl1 itself, using the designer's tree, the item,
				// its AbstractObject and the global menus from the tree configuration.
				e.TreeItem.ContextMenu.Show(contextMenuControl1, Context.Designer.TreeControl, e.TreeItem, e.TreeItem.AbstractObject, Context.Designer.TreeConfig.GlobalContextMenus);
			}
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.configTreePathControl1 = new BelneVo.Controls.ConfigTreePathControl();
			this.contextMenuControl1 = new BelneVo.Controls.ContextMenuControl();
			this.SuspendLayout();
			// 
			// configTreePathControl1
			// 
			this.configTreePathControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.configTreePathControl1.Location = new System.Drawing.Point(0, 0);
			this.configTreePathControl1.Name = "configTreePathControl1";
			this.configTreePathControl1.Size = new System.Drawing.Size(669, 28);
			this.configTreePathControl1.TabIndex = 2;
			this.configTreePathControl1.TreeItem = null;
			// 
			// contextMenuControl1
			// 
			this.contextMenuControl1.AutoScroll = true;
			this.contextMenuControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contextMenuControl1.Location = new System.Drawing.Point(0, 28);
			this.contextMenuControl1.Name = "contextMenuControl1";
			this.contextMenuControl1.Size = new System.Drawing.Size(669, 421);
			this.contextMenuControl1.TabIndex = 3;
			// 
			// ContextMenuFormPlugin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.contextMenuControl1);
			this.Controls.Add(this.configTreePathControl1);
			this.Name = "ContextMenuFormPlugin";
			this.Size = new System.Drawing.Size(669, 449);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Added to Controls after the fill-docked panel, so it docks first, takes the top 28
		/// pixels and leaves the rest to the actions.
		/// </summary>
		private BelneVo.Controls.ConfigTreePathControl configTreePathControl1;
		private BelneVo.Controls.ContextMenuControl contextMenuControl1;

	}
}
