/*
 * Turns clicked sample records into a record filter for the parse action, creating that action if
 * needed.
 */
using System.ComponentModel;
using BelneVo.Core.Actions;
using BelneVo.Core.Converters;
using BelneVo.Core.Filters;
using BelneVo.Designer.Controller;

namespace BelneVo.Designer.Modes
{
	#region SelectRecordMode

	[Category("Records and fields")]
	public sealed class SelectRecordMode : ElementSelectionMode
	{
		#region Constructor

		public SelectRecordMode()
		{
			Id = "SelectRecordMode";
			Title = "Select sample records";
			Message = "Select sample records: Press Esc to complete";
			OnEnd += SelectRecordMode_OnEnd;
			OnAfterSet += SelectRecordMode_OnAfterSet;
		}

		#endregion // Constructor

		private void SelectRecordMode_OnEnd()
		{
			// Runs when another mode is set, using the clicks gathered while this mode was
			// current.
			if (ClickedElements.Count == 0) return;
			var elements = ClickedElements.ConvertAll(d => d.HtmlElement);
			var filter = Designer.BuildAndSelectFilter(Designer.Context, elements, null, true, false);
			if (filter == null) return;
			Designer.HighlightFilterNode(filter);
			var parseAction = Designer.GetParseAction();
			// A parse action is added only when none exists yet.
			if (parseAction == null) parseAction = Designer.AddParseAction();
			var treeItem = parseAction.TreeItem;
			parseAction.RecordFilter = filter;
			// The tree item is rebuilt after the new record filter is assigned, so the tree shows
			// it.
			treeItem.Rebuild();
		}

		private void SelectRecordMode_OnAfterSet(Mode mode)
		{
			// Clears highlights when the mode starts, so only the new record clicks are outlined.
			Designer.CloseAllHighlight();
		}
	}

	#endregion // SelectRecordMode
}
