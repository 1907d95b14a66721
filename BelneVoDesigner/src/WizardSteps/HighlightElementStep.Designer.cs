using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace BelneVo.Designer.WizardSteps
{
    partial class HighlightElementStep
    {
        private IContainer components;

        private LinkLabel label1;

        private PictureBox pictureBox1;

        private ColorEdit colorEdit1;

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
            this.pictureBox1 = new PictureBox();
            this.colorEdit1 = new ColorEdit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.colorEdit1.Properties).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.label1.LinkBehavior = LinkBehavior.HoverUnderline;
            this.label1.Location = new System.Drawing.Point(50, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 17);
            this.label1.TabIndex = 13;
            this.label1.TabStop = true;
            this.label1.Text = "Highlight element";
            this.label1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Label1_LinkClicked);
            this.label1.MouseEnter += new EventHandler(this.Label1_MouseEnter);
            this.pictureBox1.Image = BelneVo.Designer.Properties.Resources._1286887265_highlight;
            this.pictureBox1.Location = new System.Drawing.Point(5, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 44);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.colorEdit1.EditValue = System.Drawing.Color.RoyalBlue;
            this.colorEdit1.Location = new System.Drawing.Point(58, 25);
            this.colorEdit1.Name = "colorEdit1";
            this.colorEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.colorEdit1.Size = new System.Drawing.Size(201, 20);
            this.colorEdit1.TabIndex = 15;
            this.colorEdit1.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.colorEdit1);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.label1);
            base.Name = "HighlightElementStep";
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.colorEdit1.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
