/*
 * Lists the browser elements that are currently highlighted, kept in step with the
 * HighlightManager singleton. Overlay highlights that are added or removed are added to or removed
 * from the result list, and a clear empties it. A filter-node highlight from the designer replaces
 * the whole list with the elements that filter matched. Selecting an element in the list sends it
 * to the HtmlElementFormPlugin's control for display. Init creates the child control before any
 * subscription, and it initializes that control before hooking its ElementSelected event.
 */
using BelneVo.Core.Plugins;
using BelneVo.WebBrowser.Base;
using BelneVo.Controls;
using DevExpress.XtraBars.Docking;
using System.Collections.Generic;
using BelneVo.Core.Events;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class HighlightedElementsFormPluginControl : FormPluginControl
	{
		private System.ComponentModel.IContainer components;

		#region Init

		public override void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
		{
			InitializeComponent();

			base.Init(context, panel, formPlugin);

			// The manager is a shared singleton, so these handlers fire for highlights made from
			// any part of the designer.
			HighlightManager.Instance.ElementHighlightAdded += HighlightManager_ElementHighlightAdded;
			HighlightManager.Instance.ElementHighlightRemoved += HighlightManager_ElementHighlightRemoved;
			HighlightManager.Instance.Cleared += HighlightManager_Cleared;

			// A filter highlight replaces the list wholesale, while the manager events above add
			// or remove one element at a time.
			context.Designer.OnHighlightFilterNode += OnHighlightFilterNode;

			filterResultControl1.Init();
			filterResultControl1.ElementSelected += FilterResultControl_ElementSelected;
		}
		#endregion

		#region EventHandlers
		private void HighlightManager_Cleared(object sender, HighlightManagerClearedEventArgs e)
		{
			Clear();
		}

		private void HighlightManager_ElementHighlightAdded(object sender, HighlightManagerElementHighlightAddedEventArgs e)
		{
			// Only overlay highlights are listed; other highlight kinds are ignored here, though
			// Cleared still empties the list.
			if (e.Highlight is OverlayHighlight)
				AddElement(e.Highlight.Element);
		}

		void HighlightManager_ElementHighlightRemoved(object sender, HighlightManagerElementHighlightRemovedEventArgs e)
		{
			if (e.Highlight is OverlayHighlight)
				RemoveElement(e.Highlight.Element);
		}

		private void FilterResultControl_ElementSelected(object sender, FilterResultElementSelectedEventArgs e)
		{
			HtmlElementFormPlugin formPlugin = Context.GetFormPlugin<HtmlElementFormPlugin>();
			// If that plugin is absent or its control is another type, the selection does nothing.
			// ShowElement itself also does nothing until its plugin is initialized.
			if (formPlugin != null && formPlugin.Control is HtmlElementFormPluginControl)
				((HtmlElementFormPluginControl)formPlugin.Control).ShowElement(e.Element);
		}

		void OnHighlightFilterNode(object sender, HighlightFilterNodeEventArgs e)
		{
			// The matched elements become the new list, and later overlay additions are appended
			// to it.
			if (filterResultControl1 != null)
				filterResultControl1.Elements = e.Elements;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Each public method checks filterResultControl1, so a call before Init, which creates it,
		/// does nothing. Clear assigns a fresh empty list rather than null.
		/// </summary>
		public void Clear()
		{
			if (filterResultControl1 != null)
				filterResultControl1.Elements = new List<IBrowserElement>();
		}

		public void AddElement(IBrowserElement browserElement)
		{
			if (filterResultControl1 != null)
				filterResultControl1.AddElement(browserElement);
		}

		public void RemoveElement(IBrowserElement browserElement)
		{
			if (filterResultControl1 != null)
				filterResultControl1.RemoveElement(browserElement);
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
			this.filterResultControl1 = new FilterResultControl();
			this.SuspendLayout();
			// 
			// filterResultControl1
			// 
			this.filterResultControl1.AutoScroll = true;
			this.filterResultControl1.AutoSize = true;
			this.filterResultControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterResultControl1.Elements = null;
			this.filterResultControl1.Location = new System.Drawing.Point(0, 0);
			this.filterResultControl1.Name = "filterResultControl1";
			this.filterResultControl1.Size = new System.Drawing.Size(1343, 632);
			this.filterResultControl1.TabIndex = 0;
			// 
			// HighlightedElementsFormPlugin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.filterResultControl1);
			this.Name = "HighlightedElementsFormPlugin";
			this.Size = new System.Drawing.Size(1343, 632);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Docked to fill the panel, with auto scroll on, so a long list of elements can be
		/// scrolled.
		/// </summary>
		private FilterResultControl filterResultControl1;
	}
}
