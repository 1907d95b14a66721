/*
 * Puts a colored overlay highlight on the browser element in Wizard.Data, using the color from the
 * color editor that is shown while the step is selected.
 */
using System;
using System.Windows.Forms;
using BelneVo.WebBrowser.Base;
using BelneVo.Designer.Controller;
using BelneVo.Core.Actions;
using BelneVo.Controls;
using BelneVo.Core.Classes;

namespace BelneVo.Designer.WizardSteps
{
    public partial class HighlightElementStep : WizardStep
    {
        public HighlightElementStep()
        {
            InitializeComponent();
            Priority = 0;
        }

        public override void Execute()
        {
            IBrowserElement element = Wizard.Data as IBrowserElement;

            base.Execute();

            // When Wizard.Data is not a browser element, only base.Execute runs.
            if (element != null)
            {
                OverlayHighlight highLight = new OverlayHighlight(element);
                // Builds #RRGGBB from the color, dropping alpha; X2 pads each byte to two digits,
                // so the default RoyalBlue (65, 105, 225) gives #4169E1.
                highLight.Color = "#" + colorEdit1.Color.R.ToString("X2") + colorEdit1.Color.G.ToString("X2") + colorEdit1.Color.B.ToString("X2");

                element.Highlight = highLight;
            }
        }

        private void Label1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Execute();
        }

        public override void OnSelectedChanged()
        {
            colorEdit1.Visible = Selected;
        }

        private void Label1_MouseEnter(object sender, EventArgs e)
        {
            Selected = true;
        }
    }
}
