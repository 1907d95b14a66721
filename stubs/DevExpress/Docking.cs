// Stand-in for the DevExpress WinForms docking (DevExpress.XtraBars.Docking) this project uses; written from the
// project's calls. Panels sit as tabs in five zones of the form (left, right, top, bottom around a fill centre,
// with splitters); hidden panels leave their zone, and the layout is saved to and restored from an XML file.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Docking
{
  public enum DockVisibility { Visible, Hidden }

  // Same order as DockStyle from Top on, so a style converts straight to the zone's DockStyle.
  public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

  public class DockManager : Component, ISupportInitialize
  {
    private readonly Panel _host = new Panel { Dock = DockStyle.Fill };
    private readonly Dictionary<DockingStyle, TabControl> _zones = new Dictionary<DockingStyle, TabControl>();
    private Dictionary<string, Tuple<DockingStyle, DockVisibility, int>> _layout = new Dictionary<string, Tuple<DockingStyle, DockVisibility, int>>();
    private ContainerControl _form;

    public DockManager(IContainer container)
    {
      container?.Add(this);
      // Docking runs from the last control to the first: the zone added last is outermost, the centre innermost.
      foreach (var s in new[] { DockingStyle.Fill, DockingStyle.Bottom, DockingStyle.Top, DockingStyle.Right, DockingStyle.Left })
      {
        var zone = new TabControl { Dock = (DockStyle)s, Width = 280, Height = 200 };
        if (s != DockingStyle.Fill)
        {
          zone.Visible = false;
          zone.Tag = new Splitter { Dock = zone.Dock, Visible = false };
          _host.Controls.Add((Control)zone.Tag);
        }
        _host.Controls.Add(zone);
        _zones[s] = zone;
      }
    }

    public BarAndDockingController Controller { get; set; }
    public StringCollection TopZIndexControls { get; } = new StringCollection();
    public List<DockPanel> Panels { get; } = new List<DockPanel>();

    /// <summary>The panels fill the form's client area left by controls added after this (ribbon, status bar).</summary>
    public ContainerControl Form
    {
      get { return _form; }
      set { _form = value; value.Controls.Add(_host); }
    }

    public DockPanel AddPanel(DockingStyle dock)
    {
      var p = new DockPanel(this);
      Panels.Add(p);
      p.Dock = dock;
      return p;
    }

    internal TabControl Zone(DockingStyle s)
    {
      return _zones[s == DockingStyle.Float ? DockingStyle.Right : s];
    }

    internal void Fit()
    {
      foreach (var zone in _zones.Values.Where(z => z.Tag != null))
      {
        zone.Visible = ((Control)zone.Tag).Visible = zone.TabCount > 0;
      }
    }

    private int Size(DockingStyle s, int value)
    {
      var zone = Zone(s);
      bool wide = zone.Dock == DockStyle.Left || zone.Dock == DockStyle.Right;
      if (value > 0)
      {
        if (wide) zone.Width = value; else zone.Height = value;
      }
      return wide ? zone.Width : zone.Height;
    }

    public void SaveLayoutToXml(string fileName)
    {
      new XElement("DockLayout", Panels.Select(p => new XElement("Panel", new XAttribute("Text", p.Text),
        new XAttribute("Dock", p.Dock), new XAttribute("Visibility", p.Visibility), new XAttribute("Size", Size(p.Dock, 0))))).Save(fileName);
    }

    /// <summary>Remembers the saved places by panel caption; a panel takes its place when it gets its caption.
    /// A file in another format or a broken one leaves the built-in layout.</summary>
    public void RestoreLayoutFromXml(string fileName)
    {
      try
      {
        _layout = XElement.Load(fileName).Elements("Panel").ToDictionary(x => (string)x.Attribute("Text"),
          x => Tuple.Create((DockingStyle)Enum.Parse(typeof(DockingStyle), (string)x.Attribute("Dock")),
            (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)x.Attribute("Visibility")), (int)x.Attribute("Size")));
      }
      catch (Exception)
      {
        return;
      }
      foreach (var p in Panels)
      {
        Apply(p);
      }
    }

    internal void Apply(DockPanel p)
    {
      Tuple<DockingStyle, DockVisibility, int> place;
      if (p.Text != null && _layout.TryGetValue(p.Text, out place))
      {
        p.Dock = place.Item1;
        Size(place.Item1, place.Item3);
        p.Visibility = place.Item2;
      }
    }

    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }
  }

  /// <summary>A tab in one zone of its manager, with a close button that hides it; the plugin control goes into ControlContainer.</summary>
  public class DockPanel : Panel
  {
    private readonly DockManager _manager;
    private TabPage _page = new TabPage();
    private DockingStyle _dock = DockingStyle.Left;
    private bool _visible = true;

    internal DockPanel(DockManager manager)
    {
      _manager = manager;
      ControlContainer = new Panel { Dock = DockStyle.Fill };
      var bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
      bar.Items.Add(new ToolStripButton("x", null, (s, e) => Visibility = DockVisibility.Hidden) { Alignment = ToolStripItemAlignment.Right, ToolTipText = "Close" });
      Controls.Add(ControlContainer);
      Controls.Add(bar);
      base.Dock = DockStyle.Fill;
    }

    public Panel ControlContainer { get; }

    public new DockingStyle Dock
    {
      get { return _dock; }
      set { _dock = value; Place(); }
    }

    public DockVisibility Visibility
    {
      get { return _visible ? DockVisibility.Visible : DockVisibility.Hidden; }
      set { _visible = value == DockVisibility.Visible; Place(); }
    }

    public new void Show()
    {
      Visibility = DockVisibility.Visible;
    }

    /// <summary>Activates the panel's tab; the docking order stays as it is.</summary>
    public new void BringToFront()
    {
      var zone = _page.Parent as TabControl;
      if (zone != null)
      {
        zone.SelectedTab = _page;
      }
    }

    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);
      _page.Text = Text;
      _manager.Apply(this);
    }

    private void Place()
    {
      var zone = _visible ? _manager.Zone(_dock) : null;
      var old = _page.Parent as TabControl;
      if (old != zone)
      {
        // A fresh tab page each time: a page moved between tab controls is not repainted under mono.
        old?.TabPages.Remove(_page);
        _page = new TabPage(Text);
        _page.Controls.Add(this);
        zone?.TabPages.Add(_page);
      }
      _manager.Fit();
      BringToFront();
    }
  }
}
