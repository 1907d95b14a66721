using System;

namespace BelneVo.Core.Macros
{
    /// <summary>
    /// The text of a macro and the language it is written in ("C#").
    /// </summary>
    [Serializable]
    public class MacroProject
    {
        public MacroProject()
        {
        }

        public MacroProject(string language, string code)
        {
            Language = language;
            Code = code;
        }

        public string Language { get; set; }

        public string Code { get; set; }
    }
}
