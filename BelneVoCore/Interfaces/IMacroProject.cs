using BelneVo.Core.Macros;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// A node that carries a macro (macro actions, converters and filters); the macro editor loads
    /// and stores its project.
    /// </summary>
    public interface IMacroProject
    {
        MacroProject MacroProject { get; set; }
    }
}
