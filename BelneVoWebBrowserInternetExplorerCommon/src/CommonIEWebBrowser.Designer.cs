namespace BelneVo.WebBrowser.InternetExplorer.Common
{
	public partial class CommonIEWebBrowser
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
			if (disposing)
			{
				UnadviseAllFrames();
				if (components != null)
					components.Dispose();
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
            this.extendedWebBrowser1 = new BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser.ExtendedWebBrowser();
            this.SuspendLayout();
            // 
            // extendedWebBrowser1
            // 
            this.extendedWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedWebBrowser1.Location = new System.Drawing.Point(0, 0);
            this.extendedWebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.extendedWebBrowser1.Name = "extendedWebBrowser1";
            this.extendedWebBrowser1.Size = new System.Drawing.Size(436, 290);
            this.extendedWebBrowser1.TabIndex = 0;
            this.Load += new System.EventHandler(this.IeWebBrowser_Load);
            // 
            // Ie8WebBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.extendedWebBrowser1);
            this.Name = "Ie8WebBrowser";
            this.DoubleBuffered = true;
            this.Size = new System.Drawing.Size(436, 290);
            this.ResumeLayout(false);

		}
        public BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser.ExtendedWebBrowser extendedWebBrowser1;
    }
}
