/*
 * Hosts a tabbed web browser in a docked designer panel. Init builds the controls, links the
 * browser container and the designer to each other, creates the first browser and loads the home
 * page. The Go button and the Enter key in the URL box both go through Navigate, which acts on
 * whichever browser is current. Switching browsers writes that browser's address back into the
 * box. Resizing recomputes the URL box width from the other toolbar items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using log4net;
using BelneVo.Core.Plugins;
using BelneVo.Designer.Controller;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class BrowserFormPluginControl : FormPluginControl
	{
		/// <summary>
		/// One static logger serves every instance and records navigations and browser creation
		/// results.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(typeof(BrowserFormPluginControl));

		private IContainer components;
		private ToolStripContainer toolStripContainer1;
		public DesignerWebBrowserContainer webBrowserContainer;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton_AddTab;
		private ToolStripButton toolStripButton_Refresh;
		public ToolStripTextBox toolStripTextBox_Url;
		private ToolStripButton toolStripButton_Home;
		private StatusStrip statusStrip1;
		public ToolStripStatusLabel toolStripStatusLabel_Status;
		public ToolStripStatusLabel toolStripStatusLabel_Text;

		public override void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
		{
			// Controls are built first, so webBrowserContainer exists before it is handed to the
			// designer.
			InitializeComponent();
			base.Init(context, panel, formPlugin);

			panel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;

			// The link runs both ways: the designer can reach the browser container, and the
			// container can reach the designer.
			context.Designer.WebBrowserContainer = webBrowserContainer;
			webBrowserContainer.Designer = context.Designer;
			// Subscribed before the first browser is created, so a current-browser change raised
			// while it is added still reaches the URL box.
			webBrowserContainer.CurrentBrowserChanged += WebBrowserContainer_CurrentBrowserChanged;
			
			CreateWebBrowser();

			// If browser creation failed, there is no current browser, and Navigate then does
			// nothing.
			Home();
		}

		private void Home()
		{
			Navigate("http://www.webtool.example/started");
		}

		void WebBrowserContainer_CurrentBrowserChanged(object sender, CurrentBrowserChangedEventArgs e)
		{
			// The box shows empty text when there is no browser or it has no URL yet.
			toolStripTextBox_Url.Text = e.Browser == null ? "" : e.Browser.Url == null ? "" : e.Browser.Url.ToString();
		}

		private void Navigate(string url)
		{
			Log.Info("Navigate " + url);
			// The null-conditional call makes this a no-op when no browser is current. The text is
			// passed on unchecked, so an empty box is navigated to as well.
			webBrowserContainer.CurrentBrowser()?.Navigate(url);
		}

		private void ToolStripTextBox_Url_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Return triggers navigation, so other keys just edit the text.
			if (e.KeyCode == Keys.Return)
			{
				Navigate(toolStripTextBox_Url.Text);
			}
		}

		private void CreateWebBrowser()
		{
			// A null result is logged and the method returns without adding anything, which leaves
			// the container with no browser.
			DesignerWebBrowser wb = webBrowserContainer.CreateBrowser();
			if (wb == null)
			{
				Log.Error("Cannot create browser.");
				return;
			}

			Log.Info("Browser created: " + wb.WebBrowser.ProductName + " " + wb.WebBrowser.CurrentBrowserVersion);

			// Application.Exit returns to the caller, so the steps below still run before the loop
			// ends.
			if (!wb.IsBrowserVersionSupported)
			{
				string msg = "Browser version is not supported. " + wb.RequiredBrowserVersion + " is required.";
				Log.Error(msg);
				MessageBox.Show(msg, "Unsupported Web Browser", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
			}

			// Only the browser created here gets this context menu; tabs added by the Add Tab
			// button are added without one.
			wb.ContextMenuStrip = contextMenuStrip1;

			webBrowserContainer.AddBrowser(wb);
		}

		private void ToolStripButton1_Click(object sender, EventArgs e)
		{
			Navigate(toolStripTextBox_Url.Text);
		}

		private void ToolStripButton_AddTab_Click(object sender, EventArgs e)
		{
			// A new tab starts with no page, so the old address is cleared.
			toolStripTextBox_Url.Text = "";
			webBrowserContainer.AddBrowser(webBrowserContainer.CreateBrowser());
		}

		private void ToolStripButton_Refresh_Click(object sender, EventArgs e)
		{
			// IgnoreCache makes the page load again rather than come from the cache.
			webBrowserContainer.CurrentBrowser().Reload(BrowserLoadFlag.IgnoreCache);
		}

		private void toolStripButton_Home_Click(object sender, EventArgs e)
		{
			Home();
		}

		/// <summary>
		/// Stretches the URL box over the toolbar width the other items leave. Example: at width
		/// 693 with the other items at 123 px and no margins or overflow, the box gets 693 - 123 -
		/// 32 = 538.
		/// </summary>
		private void BrowserFormPluginControl_Resize(object sender, EventArgs e)
		{
			// Starts from the whole control's width rather than the toolbar's own width.
			int width = this.Width;
			
			foreach (ToolStripItem item in toolStrip1.Items)
			{
				// The box's own width is skipped, since it is the value being computed.
				if (item != toolStripTextBox_Url)
				{
					width -= item.Width;
					width -= item.Margin.Horizontal; 
				}
			}

			// The overflow button takes room only while it is shown.
			if (toolStrip1.OverflowButton.Visible)
			{
				width -= toolStrip1.OverflowButton.Width;
				width -= toolStrip1.OverflowButton.Margin.Horizontal;
			}

			width -= 32;

			// Clamped at 0 so a narrow control never yields a negative width.
			toolStripTextBox_Url.Size = new Size(Math.Max(0, width - toolStripTextBox_Url.Margin.Horizontal), toolStripTextBox_Url.Height);
		}

		private void toolStrip1_Layout(object sender, LayoutEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Of the objects created in InitializeComponent, only contextMenuStrip1 is registered
			// in components, so this call disposes that menu.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while sizes, items and event handlers are set, then resumed, so
		/// layout runs once at the end and not after each property change.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BrowserFormPluginControl));
			this.toolStripContainer1 = new ToolStripContainer();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel_Status = new ToolStripStatusLabel();
			this.toolStripStatusLabel_Text = new ToolStripStatusLabel();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton_Home = new ToolStripButton();
			this.toolStripButton_AddTab = new ToolStripButton();
			this.toolStripButton_Refresh = new ToolStripButton();
			this.toolStripLabel1 = new ToolStripLabel();
			this.toolStripTextBox_Url = new ToolStripTextBox();
			this.toolStripButton1 = new ToolStripButton();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.webBrowserContainer = new DesignerWebBrowserContainer();
			this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.webBrowserContainer);
			this.toolStripContainer1.ContentPanel.Margin = new Padding(4);
			this.toolStripContainer1.ContentPanel.Size = new Size(693, 136);
			this.toolStripContainer1.Dock = DockStyle.Fill;
			this.toolStripContainer1.Location = new Point(0, 0);
			this.toolStripContainer1.Margin = new Padding(4);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new Size(693, 185);
			this.toolStripContainer1.TabIndex = 0;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Dock = DockStyle.None;
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripStatusLabel_Status,
				this.toolStripStatusLabel_Text});
			this.statusStrip1.Location = new Point(0, 0);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(693, 22);
			this.statusStrip1.TabIndex = 3;
			// 
			// toolStripStatusLabel_Status
			// 
			this.toolStripStatusLabel_Status.Name = "toolStripStatusLabel_Status";
			this.toolStripStatusLabel_Status.Size = new Size(0, 17);
			// 
			// toolStripStatusLabel_Text
			// 
			this.toolStripStatusLabel_Text.Name = "toolStripStatusLabel_Text";
			this.toolStripStatusLabel_Text.Size = new Size(0, 17);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.toolStrip1.Dock = DockStyle.None;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripButton_Home,
				this.toolStripButton_AddTab,
				this.toolStripButton_Refresh,
				this.toolStripLabel1,
				this.toolStripTextBox_Url,
				this.toolStripButton1});
			this.toolStrip1.Location = new Point(3, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(618, 27);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.Layout += new LayoutEventHandler(this.toolStrip1_Layout);
			// 
			// toolStripButton_Home
			// 
			this.toolStripButton_Home.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Home.Image = (Image)resources.GetObject("toolStripButton_Home.Image");
			this.toolStripButton_Home.ImageTransparentColor = Color.Magenta;
			this.toolStripButton_Home.Name = "toolStripButton_Home";
			this.toolStripButton_Home.Size = new Size(23, 24);
			this.toolStripButton_Home.Text = "Home";
			this.toolStripButton_Home.Click += new EventHandler(this.toolStripButton_Home_Click);
			// 
			// toolStripButton_AddTab
			// 
			this.toolStripButton_AddTab.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton_AddTab.Image = (Image)resources.GetObject("toolStripButton_AddTab.Image");
			this.toolStripButton_AddTab.ImageTransparentColor = Color.Magenta;
			this.toolStripButton_AddTab.Name = "toolStripButton_AddTab";
			this.toolStripButton_AddTab.Size = new Size(23, 24);
			this.toolStripButton_AddTab.Text = "Add Tab";
			this.toolStripButton_AddTab.Click += new EventHandler(this.ToolStripButton_AddTab_Click);
			// 
			// toolStripButton_Refresh
			// 
			this.toolStripButton_Refresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Refresh.Image = Properties.Resources.RefreshDocViewHS;
			this.toolStripButton_Refresh.ImageTransparentColor = Color.Magenta;
			this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
			this.toolStripButton_Refresh.Size = new Size(23, 24);
			this.toolStripButton_Refresh.Text = "Refresh";
			this.toolStripButton_Refresh.Click += new EventHandler(this.ToolStripButton_Refresh_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(31, 24);
			this.toolStripLabel1.Text = "Url:";
			// 
			// toolStripTextBox_Url
			// 
			this.toolStripTextBox_Url.Name = "toolStripTextBox_Url";
			this.toolStripTextBox_Url.Size = new Size(450, 27);
			this.toolStripTextBox_Url.KeyDown += new KeyEventHandler(this.ToolStripTextBox_Url_KeyDown);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = Properties.Resources.NavForward;
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(23, 24);
			this.toolStripButton1.Text = "Go";
			this.toolStripButton1.Click += new EventHandler(this.ToolStripButton1_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(61, 4);
			// 
			// webBrowserContainer
			// 
			this.webBrowserContainer.Dock = DockStyle.Fill;
			this.webBrowserContainer.Location = new Point(0, 0);
			this.webBrowserContainer.Margin = new Padding(5);
			this.webBrowserContainer.Name = "webBrowserContainer";
			this.webBrowserContainer.Size = new Size(693, 136);
			this.webBrowserContainer.TabIndex = 2;
			// 
			// BrowserFormPluginControl
			// 
			this.AutoScaleDimensions = new SizeF(8F, 16F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.toolStripContainer1);
			this.Margin = new Padding(4);
			this.Name = "BrowserFormPluginControl";
			this.Size = new Size(693, 185);
			this.Resize += new EventHandler(this.BrowserFormPluginControl_Resize);
			this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
