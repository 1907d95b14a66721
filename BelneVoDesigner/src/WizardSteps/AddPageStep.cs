/*
 * A wizard step that adds a page. Initialize offers the step only when the current mode allows
 * adding pages, and then fills a combo with all page matchers, each initialised from the designer
 * context. Execute creates the page, names it from the text box and attaches the selected matcher.
 * Combo indexes line up with _matchers because one loop fills both, and GetSelectedMatcher relies
 * on that. Hovering the link selects the step, which shows the name box, combo and configure
 * button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Controls;
using BelneVo.Core.Interfaces;
using static BelneVo.Designer.Controller.Mode;
using BelneVo.Designer.Controls;

namespace BelneVo.Designer.WizardSteps
{
    public class AddPageStep : WizardStep
    {
		#region Constructors and Destructor

		/// <summary>
		/// The name defaults to "Page " plus the current document's title; a title of "Home" gives
		/// "Page Home".
		/// </summary>
		public AddPageStep()
        {
            InitializeComponent();

            //
            // Rank High
            //
            Priority = 1000;

            // Set a meaning full name for the page
            // by combining the common "Page" prefix and the pages current title
            this.textBox_Name.Text = "Page " + BelneVo.Designer.Controller.Designer.Instance.CurrentDocument.Title;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Clearing first and building a fresh list keeps combo entries and _matchers the same
        /// length and order when Initialize runs again.
        /// </summary>
        void FillMatchers()
        {
            comboBox_Matcher.Items.Clear();
            
            _matchers = new PageMatcherList();
            _matchers.InstantiateAll();

            foreach (PageMatcher matcher in _matchers)
            {
                matcher.InitFromContext(Wizard.Designer.Context);

                comboBox_Matcher.Items.Add(matcher.GetMatchByText());
            }

            // Preselects the first matcher. With no matchers, SelectedIndex stays -1 and the page
            // gets none.
            if (comboBox_Matcher.Items.Count > 0)
                comboBox_Matcher.SelectedIndex = 0;
        }

		#endregion

		#region Instance Properties

		public string PageName
		{
			get { return textBox_Name.Text; }
			set { textBox_Name.Text = value; }
		}

		#endregion

		#region Overriden Instance Methods Members

		public override bool Initialize()
		{
			// Matchers are built only when the mode allows adding pages; the flag is returned
			// unchanged.
			bool show = BelneVo.Designer.Controller.Mode.Current.AllowAddPage;
			
			if (show)
				FillMatchers();

			return show;
		}

		public override void OnSelectedChanged()
		{
			// The three input controls start hidden and are shown only while the step is selected.
			button_ConfigureMatcher.Visible = this.Selected;
			comboBox_Matcher.Visible = this.Selected;
			textBox_Name.Visible = this.Selected;
		}

		public override void Execute()
		{
			Page p = Wizard.Designer.AddPage();

			// Uses whatever the text box holds, including an edited or empty name.
			p.Name = textBox_Name.Text;

			PageMatcher m = this.GetSelectedMatcher();

			// With no selection no matcher is attached. Afterwards, base.Execute also runs when
			// the wizard has fewer than two steps.
			if (m != null)
				p.Matchers.Add(m);

			//
			// If no other steps, go with first step
			//
			if (Wizard.Steps.Count < 2)
				base.Execute();
		}

		#endregion

		#region Event Handlers
		
		/// <summary>
		/// Clicking the link runs Execute directly.
		/// </summary>
		void Label1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Execute();
		}
    
		void Label1_MouseEnter(object sender, EventArgs e)
		{
			this.Selected = true;
		}

		#endregion

		PageMatcher GetSelectedMatcher()
		{
			if (comboBox_Matcher.SelectedIndex == -1)
				return null;

			// The combo index is valid for _matchers because FillMatchers added items in list
			// order.
			return _matchers[comboBox_Matcher.SelectedIndex];
		}
		void Button_ConfigureMatcher_Click(object sender, EventArgs e)
		{
			PageMatcher m = this.GetSelectedMatcher();

			if (m == null)
				return;

			// Only matchers that implement IExtensionUserInterface have a settings UI; the others
			// make the button do nothing.
			IExtensionUserInterface s = m as IExtensionUserInterface;

			if(s != null)
				s.ShowUserInterface();
		}
		/// <summary>
		/// Stays null until FillMatchers runs. GetSelectedMatcher does not read it while the combo
		/// has no selection.
		/// </summary>
		PageMatcherList _matchers;

		#region Designer

		private IContainer components;
		private PictureBox pictureBox1;
		private LinkLabel label1;
		private TextBox textBox_Name;
		private ComboBox comboBox_Matcher;
		private Button button_ConfigureMatcher;

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.LinkLabel();
			this.textBox_Name = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.comboBox_Matcher = new System.Windows.Forms.ComboBox();
			this.button_ConfigureMatcher = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.label1.Location = new System.Drawing.Point(67, 5);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 20);
			this.label1.TabIndex = 6;
			this.label1.TabStop = true;
			this.label1.Text = "Add page";
			this.label1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Label1_LinkClicked);
			this.label1.MouseEnter += new System.EventHandler(this.Label1_MouseEnter);
			// 
			// textBox_Name
			// 
			this.textBox_Name.Location = new System.Drawing.Point(201, 5);
			this.textBox_Name.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textBox_Name.Name = "textBox_Name";
			this.textBox_Name.Size = new System.Drawing.Size(272, 22);
			this.textBox_Name.TabIndex = 5;
			this.textBox_Name.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = BelneVo.Designer.Properties.Resources._1264181446_page_white_add;
			this.pictureBox1.Location = new System.Drawing.Point(7, 6);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(59, 47);
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// comboBox_Matcher
			// 
			this.comboBox_Matcher.DisplayMember = "MatchByText";
			this.comboBox_Matcher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Matcher.FormattingEnabled = true;
			this.comboBox_Matcher.Location = new System.Drawing.Point(73, 37);
			this.comboBox_Matcher.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.comboBox_Matcher.Name = "comboBox_Matcher";
			this.comboBox_Matcher.Size = new System.Drawing.Size(292, 24);
			this.comboBox_Matcher.TabIndex = 10;
			this.comboBox_Matcher.Visible = false;
			// 
			// button_ConfigureMatcher
			// 
			this.button_ConfigureMatcher.Location = new System.Drawing.Point(375, 36);
			this.button_ConfigureMatcher.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.button_ConfigureMatcher.Name = "button_ConfigureMatcher";
			this.button_ConfigureMatcher.Size = new System.Drawing.Size(100, 28);
			this.button_ConfigureMatcher.TabIndex = 12;
			this.button_ConfigureMatcher.Text = "Configure";
			this.button_ConfigureMatcher.UseVisualStyleBackColor = true;
			this.button_ConfigureMatcher.Visible = false;
			this.button_ConfigureMatcher.Click += new System.EventHandler(this.Button_ConfigureMatcher_Click);
			// 
			// AddPageStep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button_ConfigureMatcher);
			this.Controls.Add(this.comboBox_Matcher);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox_Name);
			this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Name = "AddPageStep";
			this.Size = new System.Drawing.Size(481, 71);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
