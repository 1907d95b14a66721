using System.Drawing;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Core.Actions;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.WizardSteps
{
    /// <summary>
    /// Wizard step offered on a link: adds a link action that follows the clicked link.
    /// </summary>
    public class LinkStep : WizardStep
    {
        public LinkStep()
        {
            var label1 = new LinkLabel { Text = "Follow link", AutoSize = true, Location = new Point(50, 4), Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold) };
            label1.LinkClicked += (s, e) => Execute();
            label1.MouseEnter += (s, e) => Selected = true;
            Controls.Add(label1);
            Size = new Size(250, 30);
            Priority = 45;
        }

        public override bool Initialize()
        {
            return Wizard.Data is IBrowserHtmlAnchorElement;
        }

        public override void Execute()
        {
            IBrowserElement element = Wizard.Data as IBrowserElement;
            base.Execute();
            Wizard.Designer.AddFilteredAction<LinkAction>(element, null, true);
        }
    }
}
