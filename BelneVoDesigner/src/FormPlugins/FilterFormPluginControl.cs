/*
 * Shows a filter and the browser elements it matched in a FilterControl that fills the panel.
 * After the base Init it subscribes to the designer's OnHighlightFilterNode event, and each event
 * goes through ShowFilter, which other code can also call. GetFilter reads back whatever filter
 * the control currently holds.
 */
using BelneVo.Core.Classes;
using System.Windows.Forms;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Plugins;
using BelneVo.WebBrowser.Base;
using DevExpress.XtraBars.Docking;
using System.Collections.Generic;
using BelneVo.Core.Events;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class FilterFormPluginControl : FormPluginControl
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

			// The handler touches filterControl1, so it is subscribed only after
			// InitializeComponent has created it.
			context.Designer.OnHighlightFilterNode += OnHighlightFilterNode;
		}
		#endregion
		
		#region EventHandlers

		void OnHighlightFilterNode(object sender, HighlightFilterNodeEventArgs e)
		{
			ShowFilter(e.Filter, e.Elements);
		}
		#endregion

		#region Methods
		public void ShowFilter(IFilterable filter, List<IBrowserElement> elements)
		{
			// Both values are assigned before Init, so the control's Init sees the new filter and
			// elements together; it is re-run on every call.
			filterControl1.Filter = filter;
			filterControl1.Elements = elements;
			filterControl1.Init();
		}

		public Filter GetFilter()
		{
			// Returns null when the control has no filter, or when its filter is another
			// IFilterable that is not a Filter.
			return filterControl1.Filter as Filter;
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
			this.filterControl1 = new BelneVo.Controls.FilterControl();
			this.SuspendLayout();
			// 
			// filterControl1
			// 
			this.filterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterControl1.Location = new System.Drawing.Point(0, 0);
			this.filterControl1.Name = "filterControl1";
			this.filterControl1.Size = new System.Drawing.Size(1570, 663);
			this.filterControl1.TabIndex = 0;
			// 
			// FilterFormPlugin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.filterControl1);
			this.Name = "FilterFormPlugin";
			this.Size = new System.Drawing.Size(1570, 663);
			this.ResumeLayout(false);
		}

		#endregion

		private BelneVo.Controls.FilterControl filterControl1;
	}
}
