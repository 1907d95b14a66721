/*
 * Collects clicked links, then builds one filter matching them and adds a link action driven by
 * that filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Converters;
using BelneVo.Core.Fields;
using BelneVo.Core.Filters;
using BelneVo.Core.Path;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Modes
{
	#region LinkSelectMode

	/// <summary>
	/// The link select mode.
	/// </summary>
	[Category("Filter")]
	public sealed class LinkSelectMode : ElementSelectionMode
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LinkSelectMode"/> class.
		/// </summary>
		public LinkSelectMode()
		{
			Id = "LinkSelect";
			Title = "Link select";
			Message = "Link select: Press Esc to complete";
			// Click ignores any element that is not an anchor, so only links are counted.
			AllowedElementTypes = new List<Type> { typeof(IBrowserHtmlAnchorElement) };
			OnEnd += LinkSelectMode_OnEnd;
		}

		#endregion // Constructor

		#region Public methods

		/// <summary>
		/// Raised when another mode is set. The clicked elements of this mode have not been cleared
		/// yet.
		/// </summary>
		private void LinkSelectMode_OnEnd()
		{
			if (ClickedElements.Count == 0) return;
			var elements = ClickedElements.ConvertAll(d => d.HtmlElement);
			var filter = Designer.BuildAndSelectFilter(Designer.Context, elements, null, true, false);
			// If no filter comes back, no action is added.
			if (filter == null) return;
			Designer.AddFilteredAction<LinkAction>(null, filter, false);
		}
		#endregion // Public methods
	}

	#endregion
}
