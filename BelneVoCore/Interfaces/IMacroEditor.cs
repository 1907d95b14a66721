using System.Windows.Forms;
using BelneVo.Core.Macros;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// Records browser interaction as macro lines, and replays, opens and saves macros.
    /// </summary>
    public interface IMacroEditor
    {
        IMacroProject MacroNode { get; set; }

        void AddMacro(string line);

        bool ClearMacro();

        void SaveMacro();

        void OpenMacro();

        void ReplayMacro();

        bool UpdateMacroNode();

        void RecordMouse();

        void AddClickMacro(IBrowserElement element, int x, int y, MouseButtons buttons);

        string AddElementDeclaration(IBrowserElement element);

        void SetMacroProject(MacroProject macroProject);
    }
}
