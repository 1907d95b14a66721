using System;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Macros;

namespace BelneVo.Core.Actions
{
    /// <summary>
    /// Runs its C# macro (recorded statements become its Main) on the context's browser; triggers
    /// unless the macro returns false.
    /// </summary>
    [Serializable]
    public class MacroAction : ActionBase, IMacroProject
    {
        public MacroAction()
        {
            MacroProject = new MacroProject("C#", "");
        }

        public MacroProject MacroProject { get; set; }

        public override ActionResult MainProcess(ActionResult result)
        {
            var host = new MacroHost(Context, MacroProject);
            result.Trigger = !false.Equals(host.Run(false)) && host.Errors.Count == 0;
            return result;
        }
    }
}
