// Stand-in for the DevExpress WinForms ribbon (DevExpress.XtraBars.Ribbon) this project uses; written from the
// project's calls. Pages are tabs, each group a tool strip on its page, the status bar a StatusStrip; the form
// runs the items' shortcuts, and a disabled ribbon blocks every command.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
  internal class RibbonViewInfo
  {
  }
}

namespace DevExpress.XtraBars.Ribbon
{
  [Flags]
  public enum RibbonItemStyles { Default = 0, Large = 1 }

  public enum RibbonQuickAccessToolbarLocation { Default, Above, Below }

  public class RibbonForm : Form
  {
    public DefaultBoolean AllowFormGlass { get; set; }
    public RibbonControl Ribbon { get; set; }
    public RibbonStatusBar StatusBar { get; set; }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Ribbon != null && Ribbon.Enabled)
      {
        foreach (var i in Ribbon.Items)
        {
          if (i.ItemShortcut != null && i.ItemShortcut.Key == keyData)
          {
            i.PerformClick(i.Links.Count > 0 ? i.Links[0] : null);
            return true;
          }
        }
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
  }

  public class RibbonControl : Panel, ISupportInitialize
  {
    private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
    private readonly ToolStrip _header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

    public RibbonControl()
    {
      Dock = DockStyle.Top;
      Controls.Add(_tabs);
      Controls.Add(_header);
      PageHeaderItemLinks = new BarItemLinkCollection(_header.Items, false);
    }

    public string ApplicationButtonText { get; set; }
    public string ApplicationCaption { get; set; }
    public Bitmap ApplicationIcon { get; set; }
    public BarAndDockingController Controller { get; set; }
    public List<BarItem> Items { get; } = new List<BarItem>();
    public int MaxItemId { get; set; }
    public BarItemLinkCollection PageHeaderItemLinks { get; }
    public TabControl.TabPageCollection Pages { get { return _tabs.TabPages; } }
    public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
    public RibbonPage SelectedPage { get { return _tabs.SelectedTab as RibbonPage; } set { _tabs.SelectedTab = value; } }
    public RibbonStatusBar StatusBar { get; set; }
    public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

    protected override void OnEnabledChanged(EventArgs e)
    {
      base.OnEnabledChanged(e);
      if (StatusBar != null)
      {
        StatusBar.Enabled = Enabled;
      }
    }

    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }
  }

  public class RibbonPage : TabPage
  {
    private readonly FlowLayoutPanel _groups = new FlowLayoutPanel { Dock = DockStyle.Fill };

    public RibbonPage() { Controls.Add(_groups); }

    public ControlCollection Groups { get { return _groups.Controls; } }
  }

  public class RibbonPageGroup : ToolStrip
  {
    public RibbonPageGroup()
    {
      Dock = DockStyle.None;
      GripStyle = ToolStripGripStyle.Hidden;
      ItemLinks = new BarItemLinkCollection(Items, false);
    }

    public BarItemLinkCollection ItemLinks { get; }
    public bool AllowTextClipping { get; set; }
  }

  public class RibbonStatusBar : StatusStrip
  {
    public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection(Items, false); }

    public BarItemLinkCollection ItemLinks { get; }
    public RibbonControl Ribbon { get; set; }
  }
}
