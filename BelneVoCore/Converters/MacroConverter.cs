using System;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Macros;

namespace BelneVo.Core.Converters
{
    /// <summary>
    /// Converts the value with its C# macro's Convert method.
    /// </summary>
    [Serializable]
    public class MacroConverter : Converter, IMacroProject
    {
        public MacroConverter()
        {
            MacroProject = new MacroProject("C#", "public object Convert(object value)\n{\n    return value;\n}");
        }

        public MacroProject MacroProject { get; set; }

        public override object Convert(object value)
        {
            return new MacroHost(null, MacroProject).Run(false, "Convert", new[] { value });
        }
    }
}
