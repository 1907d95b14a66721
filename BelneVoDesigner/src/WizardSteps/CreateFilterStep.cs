/*
 * Runs the designer's filter-creation check for the browser element in Wizard.Data when its link
 * is clicked.
 */
using System;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Designer.Controller;
using BelneVo.WebBrowser.Base;
using BelneVo.Core.Classes;

namespace BelneVo.Designer.WizardSteps
{
    public partial class CreateFilterStep : WizardStep
    {
        public CreateFilterStep()
        {
            InitializeComponent();
            comboBox_Mode.SelectedIndex = 0;
        }

        public override void Execute()
        {
            // Null when Wizard.Data is not a browser element; it is passed to the check as is.
            IBrowserElement element = Wizard.Data as IBrowserElement;
            Filter filter;

            // Identify element
            Wizard.Designer.CheckElementFilterCreate(element, out filter, true, null);

            base.Execute();
        }

        private void Label1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Execute();
        }

        private void Label1_MouseEnter(object sender, EventArgs e)
        {
            Selected = true;
        }
    }
}
