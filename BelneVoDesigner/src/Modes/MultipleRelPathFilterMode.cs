/*
 * Builds a filter from a base element and several elements relative to it. The base is matched by
 * its start tag. The other elements are matched by their paths relative to the base, and their
 * HTML is extracted into record storage. The result goes to the filter builder result form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BelneVo.Core.Path;
using BelneVo.Core.Actions;
using BelneVo.Core.Common;
using BelneVo.Core.Converters;
using BelneVo.Core.Filters;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Modes
{
	#region MultipleRelPathFilterMode

	[Category("Filter")]
	public sealed class MultipleRelPathFilterMode : ElementSelectionMode
	{
		#region Properties

		public bool Select { get; set; }
		public Core.Classes.Filter Filter { get; set; }

		#endregion // Properties

		#region Constructor

		public MultipleRelPathFilterMode()
		{
			Id = "MultipleRelPathFilterMode";
			Title = "Multiple relative elements filter builder";
			Message = "First, click on base element, then click on multiple relative elements. Press Esc to finish element selection.";
			OnEnd += FilterBuilderMode_OnEnd;
		}

		#endregion // Constructor

		#region Public methods

		private void FilterBuilderMode_OnEnd()
		{
			// The first click is the base, so at least two relative elements are needed. For
			// example, two clicks give only one relative element and nothing is built.
			if (ClickedElements.Count < 3) return;

			var baseElement = ClickedElements[0].HtmlElement;
			var baseFilter = Core.Filters.TagFilter.Create(Designer.Context, baseElement.StartTag());
			var basePath = Core.Path.Builder.BuildPath(baseElement);
			var multiPath = new List<string>();

			var tmpElements = new List<IBrowserElement>();
			for (int i1 = 1; i1 < ClickedElements.Count; i1++)
			{
				var currElement = ClickedElements[i1].HtmlElement;
				var currPath = Core.Path.Builder.BuildPath(currElement);
				// Each path is made relative to the base path, so the filter can find the same
				// relative elements under other matches of the base.
				var relPath = HtmlPath.RelativePath(new HtmlPath(basePath), new HtmlPath(currPath)).ToString();
				tmpElements.Add(currElement);
				multiPath.Add(relPath);
			}

			// The multi-path filter is nested inside the base filter. It stores the HTML of each
			// relative match in the record.
			var multiFilter = MultiPathFilter.Create(Designer.Context, multiPath, false);
			multiFilter.AddToRecordStorage = true;
			multiFilter.Converters.Add(new ExtractMethodConverter(ExtractMethod.Html));
			baseFilter.Filters.Add(multiFilter);
			Designer.ShowFilterBuilderResultForm(new Core.Classes.FilterList{baseFilter}, false);
		}
		#endregion // Public methods
	}

	#endregion // MultipleRelPathFilterMode
}
