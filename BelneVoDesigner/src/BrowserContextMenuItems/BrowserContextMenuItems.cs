/*
 * Context-menu entries for the designer's browser view, each a serializable BrowserContextMenuItem
 * whose OnContextMenu may add entries to the ContextMenuStrip built for a right-click. Most return
 * without adding anything when no element is under the mouse. The filter entries go into the
 * drop-down of the menu that List.GetMenu returns for the name "Filter". Each entry's handler is
 * an anonymous delegate that captures the event arguments, so the designer call runs only when the
 * user picks the entry, and it then acts on the element that was right-clicked.
 */
using System;
using System.Windows.Forms;
using BelneVo.Core;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.BrowserContextMenuItems
{
	[Serializable]
	public sealed class ClickBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, System.Windows.Forms.ContextMenuStrip contextMenu)
		{
			// No element under the mouse means there is nothing to click, so no entry is added.
			if (e.Element == null)
			{
				return;
			}

			contextMenu.Items.Add("Click", null,
			                      delegate
			                      	{
			                      		// Set on the current mode before Click runs, so the flag
			                      		// is already raised for whatever the click starts.
			                      		Controller.Mode.Current.AllowNavigation = true;
			                      		e.Element.Click();
			                      	});
		}
	}

	[Serializable]
	public sealed class SeparatorBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, System.Windows.Forms.ContextMenuStrip contextMenu)
		{
			// Added with no element check, so a separator appears even when the right-click hit no
			// element.
			contextMenu.Items.Add(new ToolStripSeparator());
		}
	}

	[Serializable]
	public sealed class UpdateElementFilterBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
			if (e.Element == null)
			{
				return;
			}

			// The entry is offered only while the designer's current action is a FilteredAction;
			// any other action, or none, leaves the menu unchanged.
			var action = Designer.GetAction() as FilteredAction;
			if (action != null)
			{
				var menu = List.GetMenu(contextMenu, "Filter");
				menu.DropDownItems.Add("(Re)Build filter to match current element, use filter for selected node", null,
				                       delegate
				                       	{
				                       		Designer.UpdateElementFilter(e.Element);
				                       	});
			}
		}
	}

	[Serializable]
	public sealed class SetFilterDocumentBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, System.Windows.Forms.ContextMenuStrip contextMenu)
		{
			if (e.Element == null)
			{
				return;
			}

			// Offered only when the designer already has a filter for the document to be set on.
			if (Designer.GetFilter() != null)
			{
				ToolStripMenuItem menu = List.GetMenu(contextMenu, "Filter");
				menu.DropDownItems.Add("Set filter document", null,
				                       delegate
				                       	{
				                       		Designer.SetFilterDocument(e.Element);
				                       	});
			}
		}
	}

	[Serializable]
	public sealed class TestFilterCreateBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
			if (e.Element == null)
			{
				return;
			}

			var menu = List.GetMenu(contextMenu, "Filter");
			menu.DropDownItems.Add("Test filter create", null,
			                       delegate
			                       	{
			                       		Filter filter;
			                       		// Only the call's own effect matters here; the filter it
			                       		// returns through the out parameter is dropped.
			                       		Designer.CheckElementFilterCreate(e.Element, out filter, true, null);
			                       	});
		}
	}

	[Serializable]
	public sealed class CreateFilterForOtherElementBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
			// No element check: the builder call takes no element, so the entry is offered on any
			// right-click.
			var menu = List.GetMenu(contextMenu, "Filter");
			menu.DropDownItems.Add("Create filter for other element", null,
			                       delegate { Designer.SingleElementFilterBuilder(); });
		}
	}

	[Serializable]
	public sealed class CreateFilterForThisElementBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, ContextMenuStrip contextMenu)
		{
			if (e.Element == null)
			{
				return;
			}

			var menu = List.GetMenu(contextMenu, "Filter");
			menu.DropDownItems.Add("Create filter for this element", null,
			                       delegate
			                       	{
			                       		Designer.BuildAllFiltersFromElement(e.Element);
			                       	});
		}
	}

	[Serializable]
	public sealed class SetNodeFilterBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, System.Windows.Forms.ContextMenuStrip contextMenu)
		{
			if (e.Element == null)
			{
				return;
			}

			// Read while the menu is built and captured by the delegate, so picking the entry
			// later applies this filter even if the current filter has changed in the meantime.
			Filter filter = Designer.GetCurrentFilter();
			if (filter == null)
			{
				return;
			}

			ToolStripMenuItem menu = List.GetMenu(contextMenu, "Filter");
			menu.DropDownItems.Add("Use current filter for selected filterable node", null,
			                       delegate
			                       	{
			                       		Designer.SetNodeFilter(filter);
			                       	});
		}
	}

	[Serializable]
	public sealed class StoreInputBrowserContextMenuItem : BrowserContextMenuItem
	{
		public override void OnContextMenu(BrowserMouseEventArgs e, System.Windows.Forms.ContextMenuStrip contextMenu)
		{
			// The type test is also false for null, so this rejects both a missing element and one
			// that holds no value.
			if (!(e.Element is IValueHtmlElement))
			{
				return;
			}

			contextMenu.Items.Add("Store input value", null,
			                      delegate
			                      	{
			                      		Designer.StoreInput(e.Element);
			                      	});
		}
	}
}
