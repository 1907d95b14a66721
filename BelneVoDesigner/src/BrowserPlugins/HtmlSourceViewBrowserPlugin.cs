/*
 * Keeps the HTML source view in step with the browser. Initialized caches the view from the
 * HtmlSourceFormPlugin, a mouse-down selects the pressed element in it, and a completed main
 * document loads its DOM into it. Both working handlers return early while no source view was
 * found.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelneVo.Controls.HtmlSourceView;
using BelneVo.Core.Plugins;
using BelneVo.Designer.FormPlugins;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class HtmlSourceViewBrowserPlugin : BrowserPlugin
	{
		/// <summary>
		/// Excluded from XML serialization because it holds a live control; Initialized fills it in
		/// again.
		/// </summary>
		[XmlIgnore] public HtmlSourceView HtmlSourceView;

		public override void Initialized()
		{
			var plugin = Context.GetFormPlugin<HtmlSourceFormPlugin>();
			HtmlSourceView = plugin == null ? null : ((HtmlSourceFormPluginControl) plugin.Control).HtmlSourceView;
		}

		public override void OnMouseOver(object sender, BrowserMouseEventArgs e)
		{
		}

		public override void OnMouseDown(object sender, BrowserMouseEventArgs e)
		{
			if (HtmlSourceView == null
				|| e.Element == null)
			{
				return;
			}

			HtmlSourceView.SelectedElement = e.Element;
		}

		public override void OnKeyDown(object sender, IBrowserElement element, KeyEventArgs e)
		{
		}

		public override void OnContextMenu(object sender, BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
		}

		public override bool OnElementOver(object sender, IBrowserElement srcElement, IBrowserElement destElement)
		{
			return false;
		}

		public override void OnElementDrop(object sender, IBrowserElement srcElement, IBrowserElement destElement)
		{
		}

		public override void OnFocusChange(object sender, IBrowserElement currentElement, IBrowserElement prevElement)
		{
		}

		public override void OnDocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e)
		{
			// Frames and other non-main documents are ignored, so only the top-level page's DOM is
			// loaded into the view.
			if (HtmlSourceView == null
				|| e.Document == null
				|| !e.Document.IsMain
				|| e.Document.Dom == null)
			{
				return;
			}

			HtmlSourceView.LoadHtml(e.Document.Dom);
		}
	}
}
