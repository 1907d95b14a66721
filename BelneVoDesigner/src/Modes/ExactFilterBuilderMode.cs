using System.ComponentModel;
using BelneVo.Core.Fields;
using BelneVo.Core.Filters;

namespace BelneVo.Designer.Modes
{
	#region ExactFilterBuilderMode

	/// <summary>
	/// The filter builder mode.
	/// </summary>
	[Category("Filter")]
	public sealed class ExactFilterBuilderMode : ElementSelectionMode
	{
		#region Properties

		/// <summary>
		/// Gets or sets a value indicating whether the built filter is selected.
		/// </summary>
		public bool Select { get; set; }

		public Core.Classes.Filter Filter { get; set; }

		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ExactFilterBuilderMode"/> class.
		/// </summary>
		public ExactFilterBuilderMode()
		{
			Id = "ExactFilterBuilderMode";
			Title = "Exact elements filter builder";
			Message = "Press Esc to finish element selection, then select best matching filter.";
			OnEnd += FilterBuilderMode_OnEnd;
		}

		#endregion // Constructor

		#region Public methods

		/// <summary>
		/// The filter builder mode_ on end.
		/// </summary>
		private void FilterBuilderMode_OnEnd()
		{
			// Runs when the mode is left. With no clicks, nothing is built.
			if (ClickedElements.Count == 0) return;
			var elements = ClickedElements.ConvertAll(d => d.HtmlElement);
			// With Select, one filter is built and kept in Filter for the caller. Otherwise every
			// candidate is shown and Filter is left unchanged.
			if (Select)
			{
				Filter = Designer.BuildAndSelectFilter(Designer.Context, elements, null, true, true);
			}
			else
			{
				Designer.BuildAllFiltersFromElements(elements, null, true);
			}
		}

		#endregion // Public methods
	}

	#endregion // ExactFilterBuilderMode
}
