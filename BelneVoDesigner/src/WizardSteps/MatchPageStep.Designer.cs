namespace BelneVo.Designer.WizardSteps
{
	partial class MatchPageStep
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.LinkLabel();
			this.comboBox_Pages = new System.Windows.Forms.ComboBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button_ConfigureMatcher = new System.Windows.Forms.Button();
			this.comboBox_Matcher = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.label1.Location = new System.Drawing.Point(50, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(125, 17);
			this.label1.TabIndex = 10;
			this.label1.TabStop = true;
			this.label1.Text = "Match with page";
			this.label1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Label1_LinkClicked);
			this.label1.MouseEnter += new System.EventHandler(this.Label1_MouseEnter);
			// 
			// comboBox_Pages
			// 
			this.comboBox_Pages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Pages.FormattingEnabled = true;
			this.comboBox_Pages.Location = new System.Drawing.Point(174, 3);
			this.comboBox_Pages.Name = "comboBox_Pages";
			this.comboBox_Pages.Size = new System.Drawing.Size(201, 21);
			this.comboBox_Pages.TabIndex = 13;
			this.comboBox_Pages.Visible = false;
			this.comboBox_Pages.MouseEnter += new System.EventHandler(this.comboBox_Pages_MouseEnter);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::BelneVo.Designer.Properties.Resources.match2;
			this.pictureBox1.Location = new System.Drawing.Point(5, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(46, 44);
			this.pictureBox1.TabIndex = 12;
			this.pictureBox1.TabStop = false;
			// 
			// button_ConfigureMatcher
			// 
			this.button_ConfigureMatcher.Location = new System.Drawing.Point(298, 28);
			this.button_ConfigureMatcher.Name = "button_ConfigureMatcher";
			this.button_ConfigureMatcher.Size = new System.Drawing.Size(75, 23);
			this.button_ConfigureMatcher.TabIndex = 15;
			this.button_ConfigureMatcher.Text = "Configure";
			this.button_ConfigureMatcher.UseVisualStyleBackColor = true;
			this.button_ConfigureMatcher.Click += new System.EventHandler(this.button_ConfigureMatcher_Click);
			this.button_ConfigureMatcher.MouseEnter += new System.EventHandler(this.button_ConfigureMatcher_MouseEnter);
			// 
			// comboBox_Matcher
			// 
			this.comboBox_Matcher.DisplayMember = "MatchByText";
			this.comboBox_Matcher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Matcher.FormattingEnabled = true;
			this.comboBox_Matcher.Location = new System.Drawing.Point(72, 29);
			this.comboBox_Matcher.Name = "comboBox_Matcher";
			this.comboBox_Matcher.Size = new System.Drawing.Size(220, 21);
			this.comboBox_Matcher.TabIndex = 14;
			this.comboBox_Matcher.Visible = false;
			this.comboBox_Matcher.MouseEnter += new System.EventHandler(this.comboBox_Matcher_MouseEnter);
			// 
			// MatchPageStep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button_ConfigureMatcher);
			this.Controls.Add(this.comboBox_Matcher);
			this.Controls.Add(this.comboBox_Pages);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.Name = "MatchPageStep";
			this.Size = new System.Drawing.Size(378, 50);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel label1;
		private System.Windows.Forms.ComboBox comboBox_Pages;
		private System.Windows.Forms.Button button_ConfigureMatcher;
		private System.Windows.Forms.ComboBox comboBox_Matcher;
	}
}
