using System.Linq;
using System.Windows.Forms;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Controls;
using BelneVo.Core.Converters;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree;
using BelneVo.Designer;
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
    }
}
