using BelneVo.Controls;
using BelneVo.Core.Classes;
using BelneVo.Core.Plugins;
using BelneVo.WebBrowser.Base;
using DevExpress.XtraBars.Docking;

namespace BelneVo.Designer.FormPlugins
{
	/// <summary>
	/// Shows the details of a single page element.
	/// </summary>
	public sealed class HtmlElementFormPluginControl : FormPluginControl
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

		#region Methods
		public void ShowElement(IBrowserElement element)
		{
			// Requests arriving before the owning form plugin is initialised are dropped, not
			// queued, so an element selected early is never shown.
			if (FormPlugin.IsInitialized)
			{
				htmlElementControl1.ShowElement(element);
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
			this.htmlElementControl1 = new HtmlElementControl();
			this.SuspendLayout();
			// 
			// htmlElementControl1
			// 
			this.htmlElementControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.htmlElementControl1.Location = new System.Drawing.Point(0, 0);
			this.htmlElementControl1.Name = "htmlElementControl1";
			this.htmlElementControl1.Size = new System.Drawing.Size(956, 397);
			this.htmlElementControl1.TabIndex = 0;
			// 
			// HtmlElementFormPlugin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.htmlElementControl1);
			this.Name = "HtmlElementFormPlugin";
			this.Size = new System.Drawing.Size(956, 397);
			this.ResumeLayout(false);

		}

		#endregion

		private HtmlElementControl htmlElementControl1;
	}
}
