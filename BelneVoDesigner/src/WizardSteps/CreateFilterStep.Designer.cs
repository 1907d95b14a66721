using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace BelneVo.Designer.WizardSteps
{
    partial class CreateFilterStep
    {
        private IContainer components;

        private PictureBox pictureBox1;

        private LinkLabel label1;

        private ComboBox comboBox_Mode;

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
            this.pictureBox1 = new PictureBox();
            this.label1 = new LinkLabel();
            this.comboBox_Mode = new ComboBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.Image = BelneVo.Designer.Properties.Resources._1286549612_filter;
            this.pictureBox1.Location = new System.Drawing.Point(5, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 44);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.label1.LinkBehavior = LinkBehavior.HoverUnderline;
            this.label1.Location = new System.Drawing.Point(50, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 17);
            this.label1.TabIndex = 13;
            this.label1.TabStop = true;
            this.label1.Text = "Create filter for element";
            this.label1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Label1_LinkClicked);
            this.label1.MouseEnter += new EventHandler(this.Label1_MouseEnter);
            this.comboBox_Mode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Mode.FormattingEnabled = true;
            this.comboBox_Mode.Items.AddRange(new object[] { "Test only"});
            this.comboBox_Mode.Location = new System.Drawing.Point(58, 25);
            this.comboBox_Mode.Name = "comboBox_Mode";
            this.comboBox_Mode.Size = new System.Drawing.Size(178, 21);
            this.comboBox_Mode.TabIndex = 15;
            this.comboBox_Mode.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.comboBox_Mode);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.label1);
            base.Name = "CreateFilterStep";
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
