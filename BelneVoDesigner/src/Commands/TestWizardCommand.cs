/*
 * Runs the wizard engine over the page currently open in the designer, shows how long that took,
 * then saves the resulting records as XML and opens the file with its associated program. The
 * elapsed time is shown before saving. Errors while saving or opening the file are only logged,
 * not shown to the user.
 */
using System;
using System.Windows.Forms;
using log4net;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Engine.A;
using BelneVo.Core.Interfaces;

namespace BelneVo.Designer.Commands
{
    public sealed class TestWizardCommand :DesignerCommand
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(TestWizardCommand));

        public TestWizardCommand(IDesigner designer)
            : base(designer)
        {
        }

        public override string GetText()
        {
            return "Test Wizard";
        }

        protected override void ExecuteCore()
        {
            Page page = Designer.GetPage();

            // Without a page there is nothing to process, so the command stops after telling the
            // user.
            if (page == null)
            {
                MessageBox.Show("Select page to parse.");
                return;
            }

            // The timing covers the converter-cache reset, engine creation and processing, but not
            // saving the results.
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            Designer.ResetConverterCache();
            WizardEngine engine = new WizardEngine(Designer.Context);
            engine.Process(page);
            ResultRecordList results = engine.GetResultRecords();

            sw.Stop();
            MessageBox.Show(sw.Elapsed.ToString());

            try
            {
                string file = Utils.GetFolder() + @"\TestWizard.Records.xml";
                results.Save(file, true);
                System.Diagnostics.Process.Start(file);
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
        }
    }
}
