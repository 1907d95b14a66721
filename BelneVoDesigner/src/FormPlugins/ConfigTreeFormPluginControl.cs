/*
 * Hosts a config tree that fills the panel and passes each of its mouse, focus, key, drag,
 * context-menu and rename events to the tree plugin list of the owning form plugin. The control
 * has no tree logic of its own; the plugins do the work, because Init hands them the context and
 * the tree. Init must create the child tree first, then run the base Init, and only then read
 * Context and TreePlugins. The tree is a public field so other panels can subscribe to it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelneVo.Controls.Tree;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Plugins;
using DevExpress.XtraBars.Docking;
using BelneVo.Core.Tree;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class ConfigTreeFormPluginControl : FormPluginControl
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Created in InitializeComponent, so it is null until Init runs;
		/// ContextMenuFormPluginControl reads this field to listen for focus changes.
		/// </summary>
		public ConfigTreeControl TreeControl;

		/// <summary>
		/// Casts FormPlugin on every read, so this control only works under a ConfigTreeFormPlugin;
		/// any other plugin type makes the cast throw.
		/// </summary>
		public TreePluginList TreePlugins
		{
			get { return ((ConfigTreeFormPlugin)FormPlugin).TreePlugins; }
		}

		#region Init

		/// <summary>
		/// Init
		/// </summary>
		public override void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
		{
			// Must come first: the lines below dereference TreeControl, which is only created
			// here.
			InitializeComponent();

			// Runs before the lines that read this.Context and TreePlugins, which both depend on
			// what the base Init supplies.
			base.Init(context, panel, formPlugin);

			this.TreeControl.Designer = context.Designer;

			// Subscribing before the plugins are initialized means that tree events raised during
			// their setup already reach them.
			RegisterEventHandlers();

			this.TreePlugins.Init(this.Context, this.TreeControl);
		}

		#endregion

		#region EventHandlers

		/// <summary>
		/// Register event handlers
		/// </summary>
		private void RegisterEventHandlers()
		{
			TreeControl.MouseDown += ConfigTree_MouseDown;
			TreeControl.FocusedNodeChanged += ConfigTree_FocusedNodeChanged;
			TreeControl.KeyDown += ConfigTree_KeyDown;
			TreeControl.DragOver += ConfigTree_DragOver;
			TreeControl.DragDrop += ConfigTree_DragDrop;
			TreeControl.ContextMenu += ConfigTree_ContextMenu;
			TreeControl.NodeRenamed += ConfigTree_NodeRenamed;
		}

		#endregion
		
		#region Event handlers - ConfigTreeControl
		/// <summary>
		/// Each handler below passes the sender and event args on to the matching TreePlugins
		/// method unchanged, except KeyDown.
		/// </summary>
		private void ConfigTree_ContextMenu(object sender, TreeControlContextMenuShowEventArgs e)
		{
			this.TreePlugins.OnContextMenu(sender, e);
		}

		private void ConfigTree_DragOver(object sender, TreeControlDragOverEventArgs e)
		{
			this.TreePlugins.OnNodeOver(sender, e);
		}

		private void ConfigTree_DragDrop(object sender, TreeControlDragDropEventArgs e)
		{
			this.TreePlugins.OnNodeDrop(sender, e);
		}

		private void ConfigTree_KeyDown(object sender, KeyEventArgs e)
		{
			// Plain KeyEventArgs carry no node, so the handler pairs the key with the node that
			// has focus at that moment; with no focused node, null is passed.
			this.TreePlugins.OnKeyDown(sender, new TreeControlKeyEventArgs(TreeControl.FocusedNode, e));
		}

		private void ConfigTree_FocusedNodeChanged(object sender, TreeControlFocusedNodeChangedEventArgs e)
		{
			this.TreePlugins.OnFocusedNodeChanged(sender, e);
		}

		private void ConfigTree_MouseDown(object sender, TreeControlMouseEventArgs e)
		{
			this.TreePlugins.OnMouseDown(sender, e);
		}

		private void ConfigTree_NodeRenamed(object sender, TreeControlNodeRenamedEventArgs e)
		{
			this.TreePlugins.OnNodeRenamed(sender, e);
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The base Dispose always runs, whether or not there is a components container to
			// release.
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
			this.TreeControl = new ConfigTreeControl();
			this.SuspendLayout();
			// 
			// TreeControl
			// 
			this.TreeControl.Dock = DockStyle.Fill;
			this.TreeControl.FocusedNode = null;
			this.TreeControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TreeControl.Location = new System.Drawing.Point(0, 0);
			this.TreeControl.Name = "TreeControl";
			this.TreeControl.Size = new System.Drawing.Size(150, 150);
			this.TreeControl.TabIndex = 0;
			// 
			// ConfigTreeFormPlugin
			// 
			this.Dock = DockStyle.Fill;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TreeControl);
			this.Name = "ConfigTreeFormPlugin";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
