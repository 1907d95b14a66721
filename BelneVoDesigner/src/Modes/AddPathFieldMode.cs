/*
 * Builds a path-based field from two clicked page elements and adds it to the designer.
 */
using System.ComponentModel;
using BelneVo.Core.Fields;

namespace BelneVo.Designer.Modes
{
	#region AddPathFieldMode

	[Category("Records and fields")]
	public sealed class AddPathFieldMode : ElementSelectionMode
	{

		#region Constructor

		public AddPathFieldMode()
		{
			Id = "AddPathField";
			Title = "Add path-based field";
			Message = "Click on the first and last instance of field";
			// On the second distinct click ClicksCompleted fires with both elements in click
			// order, then the mode resets.
			RequiredClickCount = 2;
			ClicksCompleted += () =>
			{
				var newPathField = PathField.Create(GetClickedHtmlElements());
				Designer.AddField(newPathField);
			};
		}

		#endregion
	}

	#endregion
}
