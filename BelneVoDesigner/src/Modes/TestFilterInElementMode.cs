/*
 * Applies a filter inside the first clicked element when the mode ends. It uses the designer's
 * filter, or the current filter when that is null.
 */
using System.ComponentModel;
using BelneVo.Core.Filters;
using BelneVo.Designer.Controller;

namespace BelneVo.Designer.Modes
{
	#region TestFilterInElementMode

	/// <summary>
	/// The test filter in element mode.
	/// </summary>
	[Category("Filter")]
	public sealed class TestFilterInElementMode : ElementSelectionMode
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TestFilterInElementMode"/> class.
		/// </summary>
		public TestFilterInElementMode()
		{
			Id = "TestFilterInElement";
			Title = "Test filter in element";
			// No ClicksCompleted handler is attached, so reaching one click does not end the mode.
			// Only the first clicked element is used.
			RequiredClickCount = 1;
			Message = "Test filter in element: Press Esc to complete";
			OnEnd += TestFilterInElementMode_OnEnd;
			OnAfterSet += TestFilterInElementMode_OnAfterSet;
		}

		#endregion // Constructor

		#region Public methods

		private void TestFilterInElementMode_OnEnd()
		{
			if (ClickedElements.Count == 0) return;
			var filter = Designer.GetFilter();
			// If GetFilter returns null, the current filter is used instead.
			if (filter == null) filter = Designer.GetCurrentFilter();
			var result = filter.SelectAllElementsInElement(ClickedElements[0].HtmlElement);
		}

		private void TestFilterInElementMode_OnAfterSet(Mode mode)
		{
		}
		#endregion // Public methods
	}

	#endregion
}
