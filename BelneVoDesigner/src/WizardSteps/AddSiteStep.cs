using System.Drawing;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Core.Classes;

namespace BelneVo.Designer.WizardSteps
{
    /// <summary>
    /// Wizard step that adds the loaded page's site to the configuration under the name typed in.
    /// Offered while no site is chosen.
    /// </summary>
    public class AddSiteStep : WizardStep
    {
        private readonly LinkLabel label1;
        private readonly TextBox textBox_Name;

        public AddSiteStep()
        {
            label1 = new LinkLabel { Text = "Add site", AutoSize = true, Location = new Point(50, 4), Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold) };
            label1.LinkClicked += (s, e) => Execute();
            label1.MouseEnter += (s, e) => Selected = true;
            textBox_Name = new TextBox { Location = new Point(58, 25), Size = new Size(178, 21), Visible = false };
            Controls.Add(label1);
            Controls.Add(textBox_Name);
            Size = new Size(250, 50);
            Priority = 2000;
        }

        public string SiteName
        {
            get { return textBox_Name.Text; }
            set { textBox_Name.Text = value; }
        }

        public override bool Initialize()
        {
            return Wizard.Designer.GetSite() == null;
        }

        public override void OnSelectedChanged()
        {
            textBox_Name.Visible = Selected;
        }

        public override void Execute()
        {
            Site site = Wizard.Designer.AddSite();
            if (site != null && !string.IsNullOrEmpty(SiteName))
                site.Name = SiteName;

            // The page step usually follows, so the wizard stays open unless this is the only step.
            if (Wizard.Steps.Count < 2)
                base.Execute();
        }
    }
}
