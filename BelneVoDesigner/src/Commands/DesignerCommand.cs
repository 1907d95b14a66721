/*
 * Base for designer commands in the undo framework; it stores the IDesigner that subclasses act
 * on, passed in at construction.
 */
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Path;
using BelneVo.Core.UndoFramework;

namespace BelneVo.Designer.Commands
{
	public abstract class DesignerCommand : Command
	{
		protected IDesigner Designer;

		protected DesignerCommand(IDesigner designer)
		{
			Designer = designer;
		}
	}
}
