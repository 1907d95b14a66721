/*
 * Ties mouse events in the designer's browser to the element view. Hovering an element shows it in
 * the HtmlElementFormPlugin's control, and each context menu is built by handing the event to the
 * configured BrowserContextMenuItems list. The remaining handlers do nothing, and OnElementOver
 * always answers false.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core;
using BelneVo.Core.Plugins;
using BelneVo.Designer.FormPlugins;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class ElementBrowserPlugin : BrowserPlugin
	{
		/// <summary>
		/// Returns null when no HtmlElementFormPlugin is registered; otherwise it casts that
		/// plugin's Control, which must be an HtmlElementFormPluginControl or the cast throws.
		/// </summary>
		private HtmlElementFormPluginControl GetControl()
		{
			var plugin = Context.GetFormPlugin<HtmlElementFormPlugin>();
			if (plugin != null)
			{
				return (HtmlElementFormPluginControl) plugin.Control;
			}

			return null;
		}

		public override void OnMouseOver(object sender, BrowserMouseEventArgs e)
		{
			if (e.Element == null)
			{
				return;
			}

			HtmlElementFormPluginControl control = GetControl();
			if (control != null)
			{
				control.ShowElement(e.Element);
			}
		}

		public override void OnMouseDown(object sender, BrowserMouseEventArgs e)
		{
		}

		public override void OnKeyDown(object sender, IBrowserElement element, KeyEventArgs e)
		{
		}

		public override void OnContextMenu(object sender, BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
			// This plugin adds no entries of its own; the whole menu comes from the
			// configuration's item list, built against the designer's runtime context.
			Context.Designer.Configuration.BrowserContextMenuItems.BuildMenu(Context.Designer.Context, e, contextMenu);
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
		}
	}
}
