/*
 * Adds an "Add field" submenu to every browser context menu, with four entries that each call one
 * of the designer's field-adding methods when picked. Every other handler is empty, and
 * OnElementOver always answers false.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core.Plugins;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserPlugins
{
	[Serializable]
	public sealed class FieldBrowserPlugin : BrowserPlugin
	{
		public override void OnMouseOver(object sender, BrowserMouseEventArgs e)
		{
		}

		public override void OnMouseDown(object sender, BrowserMouseEventArgs e)
		{
		}

		public override void OnKeyDown(object sender, IBrowserElement element, KeyEventArgs e)
		{
		}

		public override void OnContextMenu(object sender, BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
			// Added without looking at the clicked element, so the submenu appears on any
			// right-click; the cast relies on Items.Add(string) creating a ToolStripMenuItem,
			// which a ContextMenuStrip does.
			var menu = (ToolStripMenuItem) contextMenu.Items.Add("Add field");
			// The delegates capture nothing from the event; each designer method is called with no
			// arguments when its entry is picked.
			menu.DropDownItems.Add("Add Labeled Field", null,
			                       delegate { Context.Designer.AddLabeledField(); });
			menu.DropDownItems.Add("Add Path-based Field", null,
			                       delegate { Context.Designer.AddPathField(); });
			menu.DropDownItems.Add("Add Single Field", null,
			                       delegate { Context.Designer.AddSingleField(); });
			menu.DropDownItems.Add("Add Multiple Field", null,
			                       delegate { Context.Designer.AddMultipleField(); });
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
