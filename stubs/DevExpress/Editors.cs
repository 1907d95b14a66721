// Stand-in for the DevExpress WinForms editors, tabs, property grid and alerts this project uses
// (DevExpress.XtraEditors, .Repository, .Controls, DevExpress.XtraTab, DevExpress.XtraVerticalGrid, .Events,
// DevExpress.XtraBars.Alerter); written from the project's calls, on the plain Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;

namespace DevExpress.XtraEditors.Controls
{
  public enum ButtonPredefines { Combo }

  public class EditorButton
  {
    public EditorButton(ButtonPredefines kind) { }
  }

  public class ImageComboBoxItem
  {
    public ImageComboBoxItem(string description, int imageIndex)
    {
      Description = description;
      ImageIndex = imageIndex;
    }

    public string Description { get; }
    public int ImageIndex { get; }
    public override string ToString() { return Description; }
  }
}

namespace DevExpress.XtraEditors.Repository
{
  /// <summary>Settings of an editor; the Properties of MemoEdit, ColorEdit and ImageComboBoxEdit.</summary>
  public abstract class RepositoryItem : Component, ISupportInitialize
  {
    public string Name { get; set; }
    public bool AutoHeight { get; set; }
    public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }
  }

  public class RepositoryItemComboBox : RepositoryItem
  {
  }

  public class RepositoryItemColorEdit : RepositoryItem
  {
  }

  public class RepositoryItemMemoEdit : RepositoryItem
  {
    private readonly TextBox _edit;
    internal RepositoryItemMemoEdit(TextBox edit) { _edit = edit; }
    public bool ReadOnly { get { return _edit.ReadOnly; } set { _edit.ReadOnly = value; } }
  }

  public class RepositoryItemImageComboBox : RepositoryItem
  {
    private readonly ComboBox _edit;
    internal RepositoryItemImageComboBox(ComboBox edit) { _edit = edit; }
    public ComboBox.ObjectCollection Items { get { return _edit.Items; } }
    public ImageList SmallImages { get; set; }
  }
}

namespace DevExpress.XtraEditors
{
  public class MemoEdit : TextBox
  {
    public MemoEdit()
    {
      Multiline = true;
      ScrollBars = ScrollBars.Both;
      Properties = new RepositoryItemMemoEdit(this);
    }

    public RepositoryItemMemoEdit Properties { get; }
  }

  /// <summary>Shows its colour; a click picks another one.</summary>
  public class ColorEdit : Button
  {
    private object _value;

    public RepositoryItemColorEdit Properties { get; } = new RepositoryItemColorEdit();
    public Color Color { get { return _value is Color ? (Color)_value : Color.Empty; } }

    public object EditValue
    {
      get { return _value; }
      set { _value = value; BackColor = Color; Text = Color.Name; }
    }

    protected override void OnClick(EventArgs e)
    {
      base.OnClick(e);
      using (var d = new ColorDialog { Color = Color })
      {
        if (d.ShowDialog(this) == DialogResult.OK)
        {
          EditValue = d.Color;
        }
      }
    }
  }

  public class ImageComboBoxEdit : ComboBox
  {
    public ImageComboBoxEdit()
    {
      DropDownStyle = ComboBoxStyle.DropDownList;
      Properties = new RepositoryItemImageComboBox(this);
    }

    public RepositoryItemImageComboBox Properties { get; }
  }

  public class LabelControl : Label
  {
    public LabelControl() { AutoSize = true; }
  }

  public class SimpleButton : Button
  {
  }
}

namespace DevExpress.XtraTab
{
  public class XtraTabControl : TabControl
  {
    public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
  }

  public class XtraTabPage : TabPage
  {
    public XtraTabControl TabControl { get { return Parent as XtraTabControl; } }
  }
}

namespace DevExpress.XtraVerticalGrid.Events
{
  public delegate void CustomPropertyDescriptorsEventHandler(object sender, CustomPropertyDescriptorsEventArgs e);

  public class CustomPropertyDescriptorsEventArgs : EventArgs
  {
    public PropertyDescriptorCollection Properties { get; set; }
  }
}

namespace DevExpress.XtraVerticalGrid
{
  /// <summary>A property grid whose rows come from CustomPropertyDescriptors: the handler may replace the
  /// properties of the selected object each time the grid reads them.</summary>
  public class PropertyGridControl : PropertyGrid
  {
    private object _object;

    public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;

    public new object SelectedObject
    {
      get { return _object; }
      set { _object = value; base.SelectedObject = value == null ? null : new Descriptor(this, value); }
    }

    private class Descriptor : CustomTypeDescriptor
    {
      private readonly PropertyGridControl _grid;

      public Descriptor(PropertyGridControl grid, object o) : base(TypeDescriptor.GetProvider(o).GetTypeDescriptor(o))
      {
        _grid = grid;
      }

      public override PropertyDescriptorCollection GetProperties() { return GetProperties(null); }

      public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
      {
        var e = new CustomPropertyDescriptorsEventArgs { Properties = base.GetProperties(attributes) };
        _grid.CustomPropertyDescriptors?.Invoke(_grid, e);
        return e.Properties;
      }
    }
  }
}

namespace DevExpress.XtraBars.Alerter
{
  /// <summary>Shows a small window in the screen's lower right corner for a few seconds, without taking the focus.</summary>
  public class AlertControl : Component
  {
    private readonly List<AlertForm> _forms = new List<AlertForm>();

    public AlertControl(IContainer container) { container?.Add(this); }

    public bool AutoHeight { get; set; }

    /// <summary>A copy, so the caller may close the forms while it goes through them.</summary>
    public List<AlertForm> AlertFormList { get { return new List<AlertForm>(_forms); } }

    public void Show(Form owner, string caption, string text)
    {
      var f = new AlertForm(caption, text) { Owner = owner };
      f.FormClosed += (s, e) => _forms.Remove(f);
      _forms.Add(f);
      f.Show();
    }
  }

  public class AlertForm : Form
  {
    private readonly Timer _timer = new Timer { Interval = 5000 };

    internal AlertForm(string caption, string text)
    {
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.Manual;
      Text = caption;
      Size = new Size(300, 100);
      var area = Screen.PrimaryScreen.WorkingArea;
      Location = new Point(area.Right - Width, area.Bottom - Height);
      Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(6) });
      _timer.Tick += (s, e) => Close();
      _timer.Start();
    }

    protected override bool ShowWithoutActivation { get { return true; } }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      _timer.Dispose();
      base.OnFormClosed(e);
    }
  }
}
