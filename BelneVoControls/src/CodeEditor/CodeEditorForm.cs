using System.Drawing;
using System.Windows.Forms;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Macros;

namespace BelneVo.Controls.CodeEditor
{
    /// <summary>
    /// Edits the C# text of macros, one tab each; the macro editor records into the active tab.
    /// </summary>
    public class CodeEditorForm : Form
    {
        private readonly TabControl _tabs;

        public CodeEditorForm()
        {
            _tabs = new TabControl { Dock = DockStyle.Fill };
            Controls.Add(_tabs);
            FormBorderStyle = FormBorderStyle.None;
            Text = "Macro";
        }

        public IMacroEditor MacroEditor { get; set; }

        /// <summary>
        /// Opens the first, empty, tab and shows the form in the control that holds it.
        /// </summary>
        public void Init()
        {
            _tabs.TabPages.Clear();
            AddTab("Macro");
            Visible = true;
        }

        private TextBox AddTab(string text)
        {
            var page = new TabPage(text);
            var editor = new TextBox { Dock = DockStyle.Fill, Multiline = true, AcceptsTab = true, AcceptsReturn = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9F), MaxLength = 0 };
            page.Controls.Add(editor);
            _tabs.TabPages.Add(page);
            _tabs.SelectedTab = page;
            return editor;
        }

        private TextBox ActiveEditor
        {
            get { return _tabs.SelectedTab == null ? AddTab("Macro") : (TextBox)_tabs.SelectedTab.Controls[0]; }
        }

        public void AppendTextToActiveTab(string text)
        {
            ActiveEditor.AppendText(text);
        }

        public void SetTextOfActiveTab(string text)
        {
            ActiveEditor.Text = text;
        }

        public string GetActiveTabText()
        {
            return ActiveEditor.Text;
        }

        /// <summary>
        /// Shows the project's code in the active tab.
        /// </summary>
        public void SetMacroProject(MacroProject macroProject)
        {
            SetTextOfActiveTab(macroProject == null ? "" : macroProject.Code);
        }
    }
}
