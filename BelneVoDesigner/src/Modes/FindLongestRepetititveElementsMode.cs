/*
 * Finds the tag filters that repeat most on the current page as soon as the mode becomes current,
 * and offers them for selection. No clicks are needed.
 */
using System.ComponentModel;
using log4net;
using BelneVo.Core.FilterBuilders;
using BelneVo.Designer.Controller;

namespace BelneVo.Designer.Modes
{
	#region FindLongestRepetititveElementsMode

	[Category("Analyze")]
	public sealed class FindLongestRepetititveElementsMode : Mode
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof (FindLongestRepetititveElementsMode));

		#region Constructor

		public FindLongestRepetititveElementsMode()
		{
			Id = "FindLongestRepetititveElementsMode";
			Title = "Find longest repetitive elements";
			Message = "Find longest repetitive elements";

			OnAfterSet += FindCommonAttributesMode_OnAfterSet;
		}

		#endregion // Constructor

		/// <summary>
		/// Runs after Set makes this mode current. Old highlights are cleared first, so only the
		/// offered filters' matches show. The null arguments build over the whole context rather
		/// than over chosen elements.
		/// </summary>
		private void FindCommonAttributesMode_OnAfterSet(Mode mode)
		{
			Designer.CloseAllHighlight();
			var fb = new TagFilterBuilder();
			fb.Init(Designer.Context);
			var filterList = fb.BuildFiltersFromElements(null, null);
			Designer.SelectFilterFromList(filterList, true);
		}
	}

	#endregion
}
