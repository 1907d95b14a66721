using System.Windows.Forms;

namespace BelneVo.Controls
{
    partial class UserControl_ClickedElement
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Path = new System.Windows.Forms.Label();
            this.label_Text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Path
            // 
            this.label_Path.AutoEllipsis = true;
            this.label_Path.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Path.Location = new System.Drawing.Point(4, 4);
            this.label_Path.Name = "label_Path";
            this.label_Path.Size = new System.Drawing.Size(560, 17);
            this.label_Path.TabIndex = 0;
            this.label_Path.Text = "label_Path";
            // 
            // label_Text
            // 
            this.label_Text.AutoEllipsis = true;
            this.label_Text.Location = new System.Drawing.Point(4, 21);
            this.label_Text.Name = "label_Text";
            this.label_Text.Size = new System.Drawing.Size(560, 20);
            this.label_Text.TabIndex = 1;
            this.label_Text.Text = "label_Text";
            // 
            // UserControl_ClickedElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_Text);
            this.Controls.Add(this.label_Path);
            this.Name = "UserControl_ClickedElement";
            this.Size = new System.Drawing.Size(567, 41);
            this.ResumeLayout(false);
        }
        public Label label_Path;
        public Label label_Text;
    }
}
