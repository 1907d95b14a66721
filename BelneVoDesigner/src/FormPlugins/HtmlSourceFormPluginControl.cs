using BelneVo.Controls.HtmlSourceView;
using BelneVo.Core.Plugins;
using DevExpress.XtraBars.Docking;

namespace BelneVo.Designer.FormPlugins
{
	/// <summary>
	/// Exposes the page source view as a public field so other parts of the designer can drive it
	/// directly.
	/// </summary>
	public sealed class HtmlSourceFormPluginControl : FormPluginControl
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Null until Init has run InitializeComponent; callers must not touch it earlier.
		/// </summary>
		public HtmlSourceView HtmlSourceView;

		#region Init

		public override void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
		{
			InitializeComponent();

			base.Init(context, panel, formPlugin);
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			this.HtmlSourceView = new HtmlSourceView();
			this.SuspendLayout();
			// 
			// HtmlSourceView
			// 
			this.HtmlSourceView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HtmlSourceView.Location = new System.Drawing.Point(0, 0);
			this.HtmlSourceView.Name = "HtmlSourceView";
			this.HtmlSourceView.SelectedNode = null;
			this.HtmlSourceView.Size = new System.Drawing.Size(1290, 649);
			this.HtmlSourceView.TabIndex = 0;
			// 
			// HtmlSourceFormPlugin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.HtmlSourceView);
			this.Name = "HtmlSourceFormPlugin";
			this.Size = new System.Drawing.Size(1290, 649);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
