/*
 * Adds a click action for the browser element held in Wizard.Data to the designer's current page,
 * clicks that element, or does both, as chosen in the drop-down. When a click action already
 * exists for the element's filter, the user decides whether to add another before anything runs.
 */
using System;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.WebBrowser.Base;
using BelneVo.Designer.Controller;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;

namespace BelneVo.Designer.WizardSteps
{
    public partial class ClickStep : WizardStep
    {
        public ClickStep()
        {
            InitializeComponent();
            // Starts on adding the action then clicking; the list only shows while the step is
            // selected.
            comboBox_Mode.SelectedIndex = 0;

            Priority = 50;
        }

        public override void Execute()
        {
            // The as cast yields null when Wizard.Data is not a browser element; only the click
            // branches check for it.
            IBrowserElement element = Wizard.Data as IBrowserElement;
            int selectedMode = this.comboBox_Mode.SelectedIndex;

            base.Execute();

            Page page = Wizard.Designer.GetPage();
            if (page == null)
                return;

            Filter filter = null;
            bool create = true;

            // Mode 2 builds no filter, so filter stays null there.
            if (selectedMode == 0 || selectedMode == 1)
            {
                filter = Filter.Create(element);
                ActionBase existingAction = page.Actions.FindByFilter(filter);

                // Click action is already exist for element
                if (existingAction is ClickAction)
                {
                    // -> ask user
                    DialogResult result = MessageBox.Show(
                        "Click action is already exist for this element. Do you want to add a new click action?",
                        "Add New Click Action",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                    // Cancel stops the step. No keeps the existing action, so in mode 0 the
                    // element is still clicked but no action is added.
                    if (result == DialogResult.Cancel)
                        return;

                    create = result == DialogResult.Yes;
                }
            }

            switch (selectedMode)
            {
                // Add action and click element
                case 0:

                    // Add filter
                    if (create)
                        Wizard.Designer.AddFilteredAction<ClickAction>(element, filter, false);

                    // Click
                    if (element != null)
                    {
                        Mode.Current.AllowNavigation = true;
                        element.Click();
                    }
                    break;

                // Add action only
                case 1:
                    if (create)
                        Wizard.Designer.AddFilteredAction<ClickAction>(element, filter, false);
                    break;

                // Click only
                case 2:
                    if (element != null)
                    {
                        Mode.Current.AllowNavigation = true;

                        // Click
                        element.Click();
                    }
                    break;

                // Any other index, such as -1 with nothing selected, does nothing beyond
                // base.Execute.
                default:
                    break;
            }
        }

        private void Label1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Execute();
        }

        public override void OnSelectedChanged()
        {
            comboBox_Mode.Visible = Selected;
        }

        private void Label1_MouseEnter(object sender, EventArgs e)
        {
            // Merely hovering the link marks this step as selected.
            Selected = true;
        }
    }
}
