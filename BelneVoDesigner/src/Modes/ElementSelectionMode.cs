/*
 * Base for modes that collect clicked page elements. It turns on highlighting, blocks navigation
 * and skips to Design. It focuses the highlighted-elements panel on activation and shows the
 * running click count in the title.
 */
using System;
using System.ComponentModel;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Converters;
using BelneVo.Core.Fields;
using BelneVo.Core.Filters;
using BelneVo.Core.FilterBuilders;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Path;
using BelneVo.Core.Tree;
using BelneVo.Designer.Controller;
using BelneVo.Designer.FormPlugins;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Modes
{
	#region ElementSelectionMode

	public abstract class ElementSelectionMode : Mode
	{
		/// <summary>
		/// Holds the title without a count. This field is separate from the private title field in
		/// Mode.
		/// </summary>
		private string _title;
		#region constructor

		protected ElementSelectionMode()
		{
			IsDesign = true;
			SkipToMode = Mode.Design;
			AllowNavigation = false;
			HighlightClickedElement = true;
			UseWizard = false;

			OnElementClick += ElementSelectionMode_OnElementClick;
			OnAfterSet += ElementSelectionMode_OnAfterSet;
		}

		private void ElementSelectionMode_OnAfterSet(Mode mode)
		{
			Designer.FocusFormPlugin(typeof(HighlightedElementsFormPluginControl));
		}

		private void ElementSelectionMode_OnElementClick(IBrowserElement element, bool select)
		{
			// The base title is captured once, so counts do not stack. The handler runs after
			// Click has added or removed the element: "Link select" becomes "Link select (2)"
			// after two distinct clicks.
			if (String.IsNullOrEmpty(_title)) _title = Title;
			Title = _title + " (" + ClickedElements.Count + ")";
		}

		#endregion // constructor
	}

	#endregion // ElementSelectionMode
}
