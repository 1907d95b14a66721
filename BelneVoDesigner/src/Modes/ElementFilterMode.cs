/*
 * Builds filters from one clicked page element. It either builds one filter and keeps the chosen
 * result in Filter, or builds every candidate filter when Select is false. It shares the
 * element-selection setup.
 */
using System.ComponentModel;
using BelneVo.Core.Filters;
using BelneVo.Designer.Controller;

namespace BelneVo.Designer.Modes
{
	#region ElementFilterMode

	/// <summary>
	/// The filter builder mode.
	/// </summary>
	[Category("Filter")]
	public sealed class ElementFilterMode : ElementSelectionMode
	{
		#region Properties

		/// <summary>
		/// Gets or sets a value indicating whether the built filter is selected.
		/// </summary>
		public bool Select { get; set; }

		public Core.Classes.Filter Filter { get; set; }

		#endregion // Properties

		#region Constructor

		public ElementFilterMode()
		{
			Id = "ElementFilterMode";
			Title = "Single element filter builder";
			Message = "Select one element, then select best matching filter.";
			IsDesign = true;
			SkipToMode = Mode.Design;
			AllowNavigation = false;
			HighlightClickedElement = true;
			UseWizard = false;
			// With one required click, the first click adds the element and at once raises
			// ClicksCompleted. Mode.Reset then runs, since no NextMode or Repeat is set.
			RequiredClickCount = 1;
			ClicksCompleted += ElementFilterMode_ClicksCompleted;
		}

		private void ElementFilterMode_ClicksCompleted()
		{
			// ClicksCompleted runs inside Click before the reset, so the list still holds exactly
			// the one clicked element.
			var elements = ClickedElements.ConvertAll(d => d.HtmlElement);
			if (Select)
			{
				Filter = Designer.BuildAndSelectFilter(Designer.Context, elements[0], true);
			}
			else
			{
				Designer.BuildAllFiltersFromElement(elements[0]);
			}
		}

		#endregion // Constructor
	}

	#endregion
}
