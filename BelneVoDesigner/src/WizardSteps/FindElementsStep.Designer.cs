using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace BelneVo.Designer.WizardSteps
{
    partial class FindElementsStep
    {
        private LinkLabel label1;

        private PictureBox pictureBox1;

        private IContainer components;

        private System.Windows.Forms.ComboBox comboBox_FindMode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new LinkLabel();
            this.comboBox_FindMode = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;

            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.LinkBehavior = LinkBehavior.HoverUnderline;
            this.label1.Location = new System.Drawing.Point(67, 5);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 20);
            this.label1.TabIndex = 13;
            this.label1.TabStop = true;
            this.label1.Text = "Select element(s)";
            this.label1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Label1_LinkClicked);
            this.label1.MouseEnter += new EventHandler(this.Label1_MouseEnter);

            this.comboBox_FindMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FindMode.FormattingEnabled = true;
            this.comboBox_FindMode.Items.AddRange(new object[] {
            "one element by mouse click",
            "multiple elements by clicking on sample elements",
            "multiple elements by clicking on exact elements",
            "multiple relative elements by clicking fixed element then relative elements"});
            this.comboBox_FindMode.Location = new System.Drawing.Point(77, 31);
            this.comboBox_FindMode.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_FindMode.Name = "comboBox_FindMode";
            this.comboBox_FindMode.Size = new System.Drawing.Size(299, 24);
            this.comboBox_FindMode.TabIndex = 15;
            this.comboBox_FindMode.Visible = false;
            this.pictureBox1.Image = BelneVo.Designer.Properties.Resources._1282894216_zoom_selection;
            this.pictureBox1.Location = new System.Drawing.Point(15, 14);
            this.pictureBox1.Margin = new Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 38);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.comboBox_FindMode);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.label1);
            base.Margin = new System.Windows.Forms.Padding(5);
            base.Name = "FindElementsStep";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
