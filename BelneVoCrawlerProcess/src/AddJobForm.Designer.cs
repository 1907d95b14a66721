namespace BelneVo.Crawler.Process
{
    partial class AddJobForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddJobForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton_Crawler = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDropDownButton_Runtime = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton_SendJob = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SaveLocalJob = new System.Windows.Forms.ToolStripButton();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton_Crawler,
            this.toolStripDropDownButton_Runtime,
            this.toolStripButton_SendJob,
            this.toolStripButton_SaveLocalJob});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(771, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton_Crawler
            // 
            this.toolStripDropDownButton_Crawler.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_Crawler.Image")));
            this.toolStripDropDownButton_Crawler.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_Crawler.Name = "toolStripDropDownButton_Crawler";
            this.toolStripDropDownButton_Crawler.Size = new System.Drawing.Size(114, 24);
            this.toolStripDropDownButton_Crawler.Text = "Crawler job";
            // 
            // toolStripDropDownButton_Runtime
            // 
            this.toolStripDropDownButton_Runtime.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_Runtime.Image")));
            this.toolStripDropDownButton_Runtime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_Runtime.Name = "toolStripDropDownButton_Runtime";
            this.toolStripDropDownButton_Runtime.Size = new System.Drawing.Size(119, 24);
            this.toolStripDropDownButton_Runtime.Text = "Runtime job";
            // 
            // toolStripButton_SendJob
            // 
            this.toolStripButton_SendJob.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_SendJob.Image")));
            this.toolStripButton_SendJob.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SendJob.Name = "toolStripButton_SendJob";
            this.toolStripButton_SendJob.Size = new System.Drawing.Size(149, 24);
            this.toolStripButton_SendJob.Text = "Send job to server";
            this.toolStripButton_SendJob.Click += new System.EventHandler(this.toolStripButton_SendJob_Click);
            // 
            // toolStripButton_SaveLocalJob
            // 
            this.toolStripButton_SaveLocalJob.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_SaveLocalJob.Image")));
            this.toolStripButton_SaveLocalJob.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SaveLocalJob.Name = "toolStripButton_SaveLocalJob";
            this.toolStripButton_SaveLocalJob.Size = new System.Drawing.Size(122, 24);
            this.toolStripButton_SaveLocalJob.Text = "Save local job";
            this.toolStripButton_SaveLocalJob.Click += new System.EventHandler(this.toolStripButton_SaveLocalJob_Click);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 27);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(771, 343);
            this.propertyGrid1.TabIndex = 1;
            // 
            // AddJobForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 370);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "AddJobForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Job";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_Runtime;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton_SendJob;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_Crawler;
        private System.Windows.Forms.ToolStripButton toolStripButton_SaveLocalJob;
    }
}
