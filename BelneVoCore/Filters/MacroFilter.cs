using System;
using System.Collections.Generic;
using System.Linq;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Macros;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Filters
{
    /// <summary>
    /// Selects the elements its C# macro's Select method returns for the root.
    /// </summary>
    [Serializable]
    public class MacroFilter : Filter, IMacroProject
    {
        public MacroFilter()
        {
            MacroProject = new MacroProject("C#", "public List<IBrowserElement> Select(IBrowserNode root)\n{\n    return new List<IBrowserElement>();\n}");
        }

        public MacroProject MacroProject { get; set; }

        protected override List<IBrowserElement> Select(IBrowserNode root)
        {
            var host = new MacroHost(Context, MacroProject);
            var elements = host.Run(false, "Select", new object[] { root }) as IEnumerable<IBrowserElement>;
            if (elements == null)
            {
                Error = host.Errors.Count > 0 ? string.Join(Environment.NewLine, host.Errors) : "The macro returned no element list";
                return new List<IBrowserElement>();
            }
            return elements.ToList();
        }
    }
}
