// Stand-in for the DevExpress WinForms bar items (DevExpress.XtraBars) and the small DevExpress.Utils,
// .LookAndFeel and .Skins types this project uses; written from the project's calls. Each link of an item
// shows it as a ToolStrip item (button, label, drop-down or menu item) kept in step with the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.Skins
{
  internal class Skin
  {
  }
}

namespace DevExpress.LookAndFeel
{
  public class UserLookAndFeel
  {
    public string SkinName { get; set; }
    public bool UseDefaultLookAndFeel { get; set; }
  }
}

namespace DevExpress.Utils
{
  public enum DefaultBoolean { True, False, Default }

  public class ToolTipController : Component
  {
    public ToolTipController(IContainer container) { container?.Add(this); }
  }

  public class AppearanceOptions
  {
    public bool UseFont { get; set; }
  }

  public class AppearanceObject
  {
    public Font Font { get; set; }
    public AppearanceOptions Options { get; } = new AppearanceOptions();
  }
}

namespace DevExpress.XtraBars
{
  public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

  public class ItemClickEventArgs : EventArgs
  {
    public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
    public BarItem Item { get; }
    public BarItemLink Link { get; }
  }

  public enum BarItemVisibility { Always, Never }

  public enum BarItemLinkAlignment { Default, Left, Right }

  public class BarShortcut
  {
    internal readonly Keys Key;
    public BarShortcut(Keys key) { Key = key; }
  }

  public class BarManagerProperties
  {
    public bool AllowLinkLighting { get; set; }
  }

  public class BarAndDockingController : Component, ISupportInitialize
  {
    public BarAndDockingController(IContainer container) { container?.Add(this); }
    public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }
  }

  /// <summary>A command; its links show it, and a click on a link raises ItemClick unless it is disabled or hidden.</summary>
  public abstract class BarItem : Component
  {
    internal readonly List<BarItemLink> Links = new List<BarItemLink>();
    private string _caption, _hint;
    private Image _glyph;
    private bool _enabled = true;
    private BarItemVisibility _visibility;

    public string Caption { get { return _caption; } set { _caption = value; Sync(); } }
    public string Hint { get { return _hint; } set { _hint = value; Sync(); } }
    public Image Glyph { get { return _glyph; } set { _glyph = value; Sync(); } }
    public bool Enabled { get { return _enabled; } set { _enabled = value; Sync(); } }
    public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; Sync(); } }
    public int Id { get; set; }
    public string Name { get; set; }
    public object Tag { get; set; }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public BarItemLinkAlignment Alignment { get; set; }
    public BarShortcut ItemShortcut { get; set; }
    public string ShortcutKeyDisplayString { get; set; }
    public RibbonItemStyles RibbonStyle { get; set; }
    public event ItemClickEventHandler ItemClick;

    /// <summary>Repaints the links now, so a new caption shows before the caller's work goes on.</summary>
    public void Refresh()
    {
      Sync();
      foreach (var l in Links)
      {
        l.Tsi.Owner?.Refresh();
      }
    }

    internal void Sync()
    {
      foreach (var l in Links)
      {
        l.Update();
      }
    }

    /// <summary>A hidden or disabled item, or one whose bar is disabled (a disabled ribbon), takes no click.</summary>
    internal bool CanClick(BarItemLink link)
    {
      Control owner = link == null ? null : link.Tsi.Owner;
      while (owner is ToolStripDropDown && ((ToolStripDropDown)owner).OwnerItem != null)
      {
        owner = ((ToolStripDropDown)owner).OwnerItem.Owner;
      }
      return Enabled && Visibility != BarItemVisibility.Never && (owner == null || owner.Enabled);
    }

    internal virtual void PerformClick(BarItemLink link)
    {
      if (CanClick(link))
      {
        ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
      }
    }
  }

  public class BarButtonItem : BarItem
  {
  }

  public class BarButtonGroup : BarItem
  {
  }

  public class BarStaticItem : BarItem
  {
    public StringAlignment TextAlignment { get; set; }
  }

  /// <summary>A click toggles Checked; every change of Checked, from the user or from code, raises CheckedChanged.</summary>
  public class BarCheckItem : BarItem
  {
    private bool _checked;

    public bool Checked { get { return _checked; } set { SetChecked(value, null); } }
    public event ItemClickEventHandler CheckedChanged;

    private void SetChecked(bool value, BarItemLink link)
    {
      if (_checked == value)
      {
        return;
      }
      _checked = value;
      Sync();
      CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, link));
    }

    internal override void PerformClick(BarItemLink link)
    {
      if (CanClick(link))
      {
        SetChecked(!_checked, link);
      }
      base.PerformClick(link);
    }
  }

  /// <summary>A drop-down menu; its links can change at run time and Popup is raised just before it opens.</summary>
  public class BarSubItem : BarItem
  {
    internal readonly ToolStripDropDownMenu Menu = new ToolStripDropDownMenu();

    public BarSubItem()
    {
      ItemLinks = new BarItemLinkCollection(Menu.Items, true);
      Menu.Opening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
    }

    public BarItemLinkCollection ItemLinks { get; }
    public event EventHandler Popup;
    public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
    public void ClearLinks() { ItemLinks.Clear(); }
  }

  public class BarItemLink
  {
    internal ToolStripItem Tsi;

    public BarItem Item { get; private set; }
    public string Caption { get { return Item.Caption; } }

    internal void Init(BarItem item, bool menu)
    {
      Item = item;
      var sub = item as BarSubItem;
      if (sub != null)
      {
        Tsi = menu ? new ToolStripMenuItem { DropDown = sub.Menu } : (ToolStripItem)new ToolStripDropDownButton { DropDown = sub.Menu };
      }
      else
      {
        Tsi = menu ? new ToolStripMenuItem() : item is BarStaticItem ? new ToolStripLabel() : (ToolStripItem)new ToolStripButton();
      }
      Tsi.Click += (s, e) => Item.PerformClick(this);
      item.Links.Add(this);
      Update();
    }

    internal void Update()
    {
      var i = Item;
      Tsi.Text = i.Caption;
      Tsi.ToolTipText = i.Hint;
      Tsi.Image = i.Glyph;
      Tsi.Enabled = i.Enabled;
      Tsi.Visible = i.Visibility != BarItemVisibility.Never;
      Tsi.Alignment = i.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
      if (i.Appearance.Options.UseFont && i.Appearance.Font != null)
      {
        Tsi.Font = i.Appearance.Font;
      }
      var check = i as BarCheckItem;
      if (check != null)
      {
        var b = Tsi as ToolStripButton;
        if (b != null) b.Checked = check.Checked;
        var m = Tsi as ToolStripMenuItem;
        if (m != null) m.Checked = check.Checked;
      }
    }
  }

  public class BarCheckItemLink : BarItemLink
  {
  }

  /// <summary>The links of a group, bar, sub-menu or page header; each one adds its ToolStrip item to the owner's strip.</summary>
  public class BarItemLinkCollection : IEnumerable<BarItemLink>
  {
    private readonly List<BarItemLink> _links = new List<BarItemLink>();
    private readonly ToolStripItemCollection _target;
    private readonly bool _menu;

    internal BarItemLinkCollection(ToolStripItemCollection target, bool menu)
    {
      _target = target;
      _menu = menu;
    }

    public BarItemLink Add(BarItem item) { return Add(item, null); }

    public BarItemLink Add(BarItem item, string keyTip)
    {
      var l = item is BarCheckItem ? new BarCheckItemLink() : new BarItemLink();
      l.Init(item, _menu);
      _links.Add(l);
      _target.Add(l.Tsi);
      return l;
    }

    internal void Clear()
    {
      foreach (var l in _links)
      {
        l.Item.Links.Remove(l);
      }
      _links.Clear();
      _target.Clear();
    }

    public IEnumerator<BarItemLink> GetEnumerator() { return _links.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
  }
}
