using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Controls;
using BelneVo.Core.Converters;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Macros;
using BelneVo.Core.Tree;
using BelneVo.Designer;
using BelneVo.Designer.BrowserPlugins;
using BelneVo.Designer.Controller;
using BelneVo.Designer.FormPlugins;
using DevExpress.XtraBars.Docking;
using Xunit;

namespace BelneVo.Tests
{
    /// <summary>The designer started as Program.Main starts it, in a program domain.</summary>
    public class DesignerStartTests
    {
        static MainForm Start()
        {
            SplashForm.Display();
            var form = new MainForm();
            // "Cannot initialize DesignerRuntime" would be shown in a message box.
            using (Ui.OnDialog(f => f.Close()))
                form.Show();
            return form;
        }

        static void Click(MainForm form, string item) =>
            typeof(MainForm).GetMethod(item + "_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });

        [Fact]
        public void DesignerOpensItsWindowWithThePanelsOfItsPluginsAndTheSiteConfigInItsTree() => Ui.InProgramDomain(() =>
        {
            MainForm form = Start();
            IDesigner designer = form.DesignerRuntime.Designer;
            Assert.Equal(designer.Configuration.FormPlugins.Select(p => p.Title), form.dockManager1.Panels.Cast<DockPanel>().Select(p => p.Text));
            Assert.Same(designer.Context.SiteConfig, designer.TreeControl.Root.NativeObject);
        });

        [Fact]
        public void RegexMakerOpensOnTheConvertedSampleAndKeepsTheRegexGivenOnOk() => Ui.InProgramDomain(() =>
        {
            IDesigner designer = Start().DesignerRuntime.Designer;
            var regex = new RegexConverter();
            var site = new Site { Pages = { new Page { Actions = { new FieldParseAction { Fields = { new Field { SampleValue = "Price: 10 EUR", Converters = { regex } } } } } } } };
            designer.Context.SiteConfig.Sites.Add(site);
            string shown = null;
            using (Ui.OnDialog(f => { var form = (RegexMakerForm)f; form.textBox_Regex.Text = @"\d+"; shown = form.textBox_Input.Text + " " + form.Controls.OfType<ListBox>().Single().Items[0]; form.AcceptButton.PerformClick(); }))
                designer.PluginContext.GetFormPlugin<ConfigTreeFormPlugin>().TreePlugins.OnMouseDown(designer.TreeControl,
                    new TreeControlMouseEventArgs(designer.TreeControl.GetAbstractObjectTreeItem(regex), new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.Equal("Price: 10 EUR 10", shown);
            Assert.Equal(@"\d+", regex.Regex);
        });

        [Fact]
        public void MacroEditLoadsTheFocusedNodesMacroIntoTheMacroPanel() => Ui.InProgramDomain(() =>
        {
            MainForm form = Start();
            IDesigner designer = form.DesignerRuntime.Designer;
            var action = new MacroAction { MacroProject = new MacroProject("C#", "// the node's macro") };
            designer.Context.SiteConfig.Sites.Add(new Site { Pages = { new Page { Actions = { action } } } });
            designer.TreeControl.FocusNode(designer.TreeControl.GetAbstractObjectTreeItem(action));
            designer.MacroEditor.SetMacroProject(new MacroProject("C#", "// another macro"));
            Click(form, "MenuItem_Macro_Edit");
            Assert.Same(action, designer.MacroEditor.MacroNode);
            Assert.Equal("// the node's macro", ((Designer.Macros.MacroEditor)designer.MacroEditor).CodeEditorForm.GetActiveTabText());
        });

        [Fact]
        public void RecordedFieldValueIsAStringLiteralOfWhatWasTyped() => Ui.InProgramDomain(() =>
        {
            IDesigner designer = Start().DesignerRuntime.Designer;
            var plugin = designer.Configuration.BrowserPlugins.OfType<MacroBrowserPlugin>().Single();
            plugin.Init(designer.PluginContext, null);
            Mode.Current.MacroRecording = true;
            var input = new FakeInput();
            input.SetValue("say \"hi\" \\\r\nbye");
            plugin.OnFocusChange(null, null, input);
            string macro = ((Designer.Macros.MacroEditor)designer.MacroEditor).GetMacroString();
            Assert.Contains(".Value = \"say \\\"hi\\\" \\\\\\r\\nbye\";", macro);
            Assert.NotNull(new MacroHost(null, new MacroProject("C#", macro)).Compile());
        });

        [Fact]
        public void ViewConfigurationFileShowsTheTreesConfigurationAsSaveWritesIt() => Ui.InProgramDomain(() =>
        {
            MainForm form = Start();
            IDesigner designer = form.DesignerRuntime.Designer;
            designer.Context.SiteConfig.Sites.Add(new Site { Name = "Unsaved site" });
            Click(form, "MenuItem_File_ViewConfig");
            var shown = Application.OpenForms.OfType<BelneVo.Controls.SourceForm>().Single();
            Assert.Equal(Utils.SerializeObject(designer.Context.SiteConfig), shown.memoEdit1.Text);
            Assert.Contains("Unsaved site", shown.memoEdit1.Text);
        });

        [Fact]
        public void MultipleFieldIsMadeOnEscOnlyFromTwoClickedElements() => Ui.InProgramDomain(() =>
        {
            IDesigner designer = Start().DesignerRuntime.Designer;
            var page = new Page();
            designer.Context.SiteConfig.Sites.Add(new Site { Pages = { page } });
            designer.TreeControl.FocusNode(designer.TreeControl.GetAbstractObjectTreeItem(page));
            FakeElement b0 = new FakeElement("b"), b1 = new FakeElement("b");
            new FakeDocument().Add(new FakeElement("html").Add(new FakeElement("body").Add(b0, b1)));
            designer.AddMultipleField();
            Mode.Current.Click(b0, "/HTML[0]/BODY[0]/B[0]");
            Mode.Current.SkipToMode.Set();
            Assert.Empty(page.Actions);
            designer.AddMultipleField();
            Mode.Current.Click(b0, "/HTML[0]/BODY[0]/B[0]");
            Mode.Current.Click(b1, "/HTML[0]/BODY[0]/B[1]");
            Mode.Current.SkipToMode.Set();
            // With no browser no element matches the field, so only the parse action it goes to is added.
            Assert.IsType<FieldParseAction>(page.Actions.Single());
        });
    }
}
