/*
 * Builds a drop-down menu of every type that ReflectionUtils.GetAllTypesOf returns for
 * FilteredAction. Clicking an item creates an instance of that type and passes it to a callback.
 * The callback is kept in the button's Tag and the type in each item's Tag, so the static click
 * handler needs no other state.
 */
using System;
using System.Windows.Forms;
using BelneVo.Utilities;
using BelneVo.Core.Actions;
using BelneVo.Core.Tree;
using BelneVo.Core.Common;

namespace BelneVo.Designer
{
	public static class DesignerUtils
	{
		public delegate void ClickActionDelegate(FilteredAction filteredAction);

		public static void AddFilteredActions(ToolStripDropDownButton toolStripDropDownButton, ClickActionDelegate onClickAction)
		{
			toolStripDropDownButton.Tag = onClickAction;

			// Clearing first means repeated calls rebuild the menu instead of adding the items
			// again.
			toolStripDropDownButton.DropDownItems.Clear();

			foreach (Type actionType in ReflectionUtils.GetAllTypesOf(typeof(FilteredAction), true))
			{
				ToolStripItem item = toolStripDropDownButton.DropDownItems.Add(Utils.GetDisplayName(actionType) + " (" + actionType.Name + ")", ImageManager.GetImage(actionType), ToolStripButton_AddAction_Click);
				item.Tag = actionType;
				item.ToolTipText = Utils.GetDescription(actionType);
			}
		}

		static void ToolStripButton_AddAction_Click(object sender, EventArgs e)
		{
			ToolStripItem item = (ToolStripItem)sender;
			FilteredAction filteredAction = System.Activator.CreateInstance((Type)item.Tag) as FilteredAction;
			if (filteredAction != null)
			{
				// OwnerItem is the drop-down button, whose Tag AddFilteredActions set to the
				// callback; a null Tag skips the call.
				ClickActionDelegate action = item.OwnerItem.Tag as ClickActionDelegate;
				if (action != null)
					action(filteredAction);
			}
		}
	}
}
