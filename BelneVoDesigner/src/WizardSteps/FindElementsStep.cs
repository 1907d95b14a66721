/*
 * Switches the designer into one of four element-selection modes, picked by the drop-down index,
 * when the step's link is clicked; the drop-down is visible only while the step is selected.
 */
using System;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Designer.Modes;

namespace BelneVo.Designer.WizardSteps
{
    public partial class FindElementsStep : WizardStep
    {
        public FindElementsStep()
        {
            InitializeComponent();
            // Defaults to index 1, choosing multiple elements by clicking sample ones.
            comboBox_FindMode.SelectedIndex = 1;
        }

        public override void Execute()
        {
            // Each index maps to a new mode object whose Set is called; an index outside 0-3 sets
            // no mode, but base.Execute still runs.
            switch (comboBox_FindMode.SelectedIndex)
            {
                case 0:
                    (new ElementFilterMode()).Set();
                    break;
                case 1:
                    (new FilterBuilderMode()).Set();
                    break;
                case 2:
                    (new ExactFilterBuilderMode()).Set();
                    break;
                case 3:
                    (new MultipleRelPathFilterMode()).Set();
                    break;
            }

            base.Execute();
        }

        private void Label1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Execute();
        }

        public override void OnSelectedChanged()
        {
            comboBox_FindMode.Visible = Selected;
        }

        private void Label1_MouseEnter(object sender, EventArgs e)
        {
            Selected = true;
        }
        
    }
}
