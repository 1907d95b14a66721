using System;
using System.Diagnostics.CodeAnalysis;
using BelneVo.WebBrowser.Base;
using mshtml;
using System.Windows.Forms;
using BelneVo.WebBrowser.InternetExplorer.Common;
using BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser;

namespace BelneVo.WebBrowser.InternetExplorer9 {
  partial class Ie9WebBrowser {
    private System.ComponentModel.IContainer components;
    private ExtendedWebBrowser extendedWebBrowser1;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        UnadviseAllFrames();
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.extendedWebBrowser1 = new ExtendedWebBrowser();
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
      // 
      // IeWebBrowser
      // 
      this.Load += new System.EventHandler(this.IeWebBrowser_Load);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.extendedWebBrowser1);
      this.Name = "IE9WebBrowser";
      this.DoubleBuffered = true; //prevent flickering
      this.Size = new System.Drawing.Size(436, 290);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
