using System.Drawing;
using System.Windows.Forms;
using BelneVo.Controls;

namespace BelneVo.Designer.WizardSteps
{
    /// <summary>
    /// Wizard step that gives the selected page a parse action, so fields can be added to it.
    /// Offered while the page has none.
    /// </summary>
    public class ParsePageStep : WizardStep
    {
        public ParsePageStep()
        {
            var label1 = new LinkLabel { Text = "Parse page", AutoSize = true, Location = new Point(50, 4), Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold) };
            label1.LinkClicked += (s, e) => Execute();
            label1.MouseEnter += (s, e) => Selected = true;
            Controls.Add(label1);
            Size = new Size(250, 30);
            Priority = 500;
        }

        public override bool Initialize()
        {
            return Wizard.Designer.GetPage() != null && Wizard.Designer.GetParseAction() == null;
        }

        public override void Execute()
        {
            base.Execute();
            Wizard.Designer.AddParseAction();
        }
    }
}
