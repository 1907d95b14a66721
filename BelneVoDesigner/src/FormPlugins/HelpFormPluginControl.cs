/*
 * Embeds a web browser with a toolbar for local help pages and outside web pages. Local paths
 * under Help are resolved through CommonUtils.GetFileName, and Init opens the help index.
 * HelpForType maps a type to its own page and opens it only when the file exists. Otherwise it
 * logs a warning and leaves the current page. Back and Forward move through the browser's own
 * history.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using BelneVo.Core.Common;
using BelneVo.Core.Plugins;
using log4net;
using BelneVo.Utilities;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class HelpFormPluginControl : FormPluginControl
	{
		/// <summary>
		/// Static, so one logger serves every instance of this control.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(typeof(HelpFormPluginControl));

		private System.ComponentModel.IContainer components;

		#region Init

		public override void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
		{
			InitializeComponent();

			base.Init(context, panel, formPlugin);

			HelpIndex();
		}
		#endregion

		#region Methods
		public void HelpIndex()
		{
			// Unlike HelpForType, this navigates without checking that the index file exists.
			webBrowser1.Navigate(CommonUtils.GetFileName("Help/index.html"));
		}

		public void HelpForType(Type type)
		{
			// For a type named C in namespace A.B, the path is "Help/A.B/C.html", so the dotted
			// namespace stays a single folder name. A type with no namespace concatenates null as
			// empty, giving "Help//C.html".
			string fileName = CommonUtils.GetFileName("Help/" + type.Namespace + "/" + type.Name + ".html");
			if (File.Exists(fileName))
			{
				webBrowser1.Navigate(fileName);
				// Returning here skips the warning, which is logged only when the file is absent.
				return;
			}

			Log.Warn("Help file not found: " + fileName);
		}
		#endregion

		#region EventHandlers
		private void ToolStripButton_Forward_Click(object sender, EventArgs e)
		{
			// With no forward or back history, GoForward and GoBack return false and the page does
			// not change.
			webBrowser1.GoForward();
		}

		private void ToolStripButton_Back_Click(object sender, EventArgs e)
		{
			webBrowser1.GoBack();
		}

		private void ToolStripButton_HelpIndex_Click(object sender, EventArgs e)
		{
			HelpIndex();
		}

		private void ToolStripButton_Website_Click(object sender, EventArgs e)
		{
			// Outside sites open inside the same embedded browser, so Back can return from them to
			// the help pages.
			webBrowser1.Navigate("http://www.vendor.example");
		}

		private void ToolStripButton_Community_Click(object sender, EventArgs e)
		{
			webBrowser1.Navigate("http://community.vendor.example");
		}

		private void ToolStripButton_Contact_Click(object sender, EventArgs e)
		{
			// Builds a mailto link from Utils.ContactAddress and hands it to the browser instead
			// of loading a page.
			webBrowser1.Navigate("mailto:" + Utils.ContactAddress);
		}

		private void ToolStripButton_Samples_Click(object sender, EventArgs e)
		{
			// Like the index, the samples page is opened without checking that the file exists.
			string fileName = CommonUtils.GetFileName("Help/Samples/index.html");
			webBrowser1.Navigate(fileName);
		}
		#endregion

		#region Dispose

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
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpFormPluginControl));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_HelpIndex = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Back = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Forward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Samples = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Website = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Community = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Contact = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 27);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(4);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(27, 25);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(928, 295);
            this.webBrowser1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_HelpIndex,
            this.toolStripButton_Back,
            this.toolStripButton_Forward,
            this.toolStripSeparator1,
            this.toolStripButton_Samples,
            this.toolStripSeparator2,
            this.toolStripButton_Website,
            this.toolStripButton_Community,
            this.toolStripButton_Contact});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(928, 27);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_HelpIndex
            // 
            this.toolStripButton_HelpIndex.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_HelpIndex.Image")));
            this.toolStripButton_HelpIndex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_HelpIndex.Name = "toolStripButton_HelpIndex";
            this.toolStripButton_HelpIndex.Size = new System.Drawing.Size(65, 24);
            this.toolStripButton_HelpIndex.Text = "Index";
            this.toolStripButton_HelpIndex.Click += new System.EventHandler(this.ToolStripButton_HelpIndex_Click);
            // 
            // toolStripButton_Back
            // 
            this.toolStripButton_Back.Image = global::BelneVo.Designer.Properties.Resources.NavBack;
            this.toolStripButton_Back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Back.Name = "toolStripButton_Back";
            this.toolStripButton_Back.Size = new System.Drawing.Size(60, 24);
            this.toolStripButton_Back.Text = "Back";
            this.toolStripButton_Back.Click += new System.EventHandler(this.ToolStripButton_Back_Click);
            // 
            // toolStripButton_Forward
            // 
            this.toolStripButton_Forward.Image = global::BelneVo.Designer.Properties.Resources.NavForward;
            this.toolStripButton_Forward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Forward.Name = "toolStripButton_Forward";
            this.toolStripButton_Forward.Size = new System.Drawing.Size(83, 24);
            this.toolStripButton_Forward.Text = "Forward";
            this.toolStripButton_Forward.Click += new System.EventHandler(this.ToolStripButton_Forward_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton_Samples
            // 
            this.toolStripButton_Samples.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Samples.Image")));
            this.toolStripButton_Samples.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Samples.Name = "toolStripButton_Samples";
            this.toolStripButton_Samples.Size = new System.Drawing.Size(85, 24);
            this.toolStripButton_Samples.Text = "Samples";
            this.toolStripButton_Samples.Click += new System.EventHandler(this.ToolStripButton_Samples_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton_Website
            // 
            this.toolStripButton_Website.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Website.Image")));
            this.toolStripButton_Website.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Website.Name = "toolStripButton_Website";
            this.toolStripButton_Website.Size = new System.Drawing.Size(83, 24);
            this.toolStripButton_Website.Text = "Website";
            this.toolStripButton_Website.Click += new System.EventHandler(this.ToolStripButton_Website_Click);
            // 
            // toolStripButton_Community
            // 
            this.toolStripButton_Community.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Community.Image")));
            this.toolStripButton_Community.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Community.Name = "toolStripButton_Community";
            this.toolStripButton_Community.Size = new System.Drawing.Size(105, 24);
            this.toolStripButton_Community.Text = "Community";
            this.toolStripButton_Community.Click += new System.EventHandler(this.ToolStripButton_Community_Click);
            // 
            // toolStripButton_Contact
            // 
            this.toolStripButton_Contact.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Contact.Image")));
            this.toolStripButton_Contact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Contact.Name = "toolStripButton_Contact";
            this.toolStripButton_Contact.Size = new System.Drawing.Size(98, 24);
            this.toolStripButton_Contact.Text = "Contact us";
            this.toolStripButton_Contact.Click += new System.EventHandler(this.ToolStripButton_Contact_Click);
            // 
            // HelpFormPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HelpFormPlugin";
            this.Size = new System.Drawing.Size(928, 322);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.WebBrowser webBrowser1;
		/// <summary>
		/// Added to Controls after the browser and left at the default top docking, so it claims
		/// the top 27 pixels and the browser fills the rest.
		/// </summary>
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton_HelpIndex;
		private ToolStripButton toolStripButton_Back;
		private ToolStripButton toolStripButton_Forward;
		private ToolStripButton toolStripButton_Website;
		private ToolStripButton toolStripButton_Community;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton_Contact;
		private ToolStripButton toolStripButton_Samples;
		private ToolStripSeparator toolStripSeparator2;
	}
}
