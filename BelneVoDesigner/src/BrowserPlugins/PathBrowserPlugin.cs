/*
 * Feeds the element under the mouse to the PathFormPlugin's path control and lets Ctrl+L toggle
 * that control's lock. Both handlers do nothing when no PathFormPlugin is registered, and the
 * other handlers are empty.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Plugins;
using BelneVo.Designer.FormPlugins;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class PathBrowserPlugin : BrowserPlugin
	{
		/// <summary>
		/// Returns null without a PathFormPlugin; otherwise its Control must be a
		/// PathFormPluginControl or the cast throws.
		/// </summary>
		private PathFormPluginControl GetControl()
		{
			var plugin = Context.GetFormPlugin<PathFormPlugin>();
			if (plugin != null)
			{
				return (PathFormPluginControl) plugin.Control;
			}

			return null;
		}

		public override void OnMouseOver(object sender, BrowserMouseEventArgs e)
		{
			// Hovering with no element leaves the path control showing whatever it showed before.
			if (e.Element == null)
			{
				return;
			}

			PathFormPluginControl control = GetControl();
			if (control != null)
			{
				control.ElementPathControl.ShowElement(e.Element, 100);
			}
		}

		public override void OnMouseDown(object sender, BrowserMouseEventArgs e)
		{
		}

		public override void OnKeyDown(object sender, IBrowserElement element, KeyEventArgs e)
		{
			// Each Ctrl+L flips the lock: a locked control becomes unlocked, and an unlocked one
			// becomes locked.
			if (e.Control && e.KeyCode == Keys.L)
			{
				PathFormPluginControl control = GetControl();
				if (control != null)
				{
					control.ElementPathControl.SetLock(!control.ElementPathControl.Locked);
				}
			}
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
		}
	}
}
