using System.Drawing;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Core.Fields;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.WizardSteps
{
    /// <summary>
    /// Wizard step that captures the clicked element's value as a single field of the page.
    /// </summary>
    public class CaptureStep : WizardStep
    {
        public CaptureStep()
        {
            var label1 = new LinkLabel { Text = "Capture element value", AutoSize = true, Location = new Point(50, 4), Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold) };
            label1.LinkClicked += (s, e) => Execute();
            label1.MouseEnter += (s, e) => Selected = true;
            Controls.Add(label1);
            Size = new Size(250, 30);
            Priority = 40;
        }

        public override void Execute()
        {
            IBrowserElement element = Wizard.Data as IBrowserElement;
            base.Execute();
            Wizard.Designer.AddField(SingleField.Create(element));
        }
    }
}
