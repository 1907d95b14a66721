using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelneVo.Core.Interfaces;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Controls
{
    /// <summary>
    /// One choice offered by the wizard. Initialize says whether it applies (Wizard is set by
    /// then); Execute does it, and the base Execute ends the wizard.
    /// </summary>
    public class WizardStep : UserControl
    {
        private bool _selected;

        public int Priority { get; set; }

        public WizardForm Wizard { get; internal set; }

        /// <summary>
        /// The step under the mouse; only one step of a wizard is selected.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected == value)
                    return;
                _selected = value;
                if (value && Wizard != null)
                    Wizard.Steps.Where(s => s != this).ToList().ForEach(s => s.Selected = false);
                BackColor = value ? SystemColors.Info : SystemColors.Control;
                OnSelectedChanged();
            }
        }

        public virtual bool Initialize()
        {
            return true;
        }

        public virtual void OnSelectedChanged()
        {
        }

        public virtual void Execute()
        {
            if (Wizard != null)
                Wizard.Close();
        }
    }

    /// <summary>
    /// A small window at the cursor offering the steps that apply, highest priority first.
    /// </summary>
    public class WizardForm : Form
    {
        private readonly Label _title;
        private readonly Label _description;
        private readonly FlowLayoutPanel _panel;

        public WizardForm(IDesigner designer)
        {
            Designer = designer;
            Steps = new List<WizardStep>();
            _title = new Label { Dock = DockStyle.Top, Height = 18, Font = new Font(Font, FontStyle.Bold) };
            _description = new Label { Dock = DockStyle.Top, Height = 18, AutoEllipsis = true };
            _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            Controls.Add(_panel);
            Controls.Add(_description);
            Controls.Add(_title);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        public IDesigner Designer { get; private set; }

        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; Text = value; }
        }

        public string Description
        {
            get { return _description.Text; }
            set { _description.Text = value; }
        }

        /// <summary>
        /// What the wizard is about, e.g. the clicked element.
        /// </summary>
        public object Data { get; set; }

        public List<WizardStep> Steps { get; private set; }

        /// <summary>
        /// Keeps the steps that apply, highest priority first; false when none does.
        /// </summary>
        public bool InitSteps(List<WizardStep> steps)
        {
            Steps.Clear();
            _panel.Controls.Clear();
            foreach (var step in steps.OrderByDescending(s => s.Priority))
            {
                step.Wizard = this;
                if (step.Initialize())
                    Steps.Add(step);
                else
                    step.Dispose();
            }
            foreach (var step in Steps)
                _panel.Controls.Add(step);
            if (Steps.Count > 0)
                Steps[0].Selected = true;
            return Steps.Count > 0;
        }

        /// <summary>
        /// Names the element in the description line.
        /// </summary>
        public void HighlightElement(IBrowserElement element)
        {
            if (element != null)
                Description = "<" + element.TagName.ToLowerInvariant() + (string.IsNullOrEmpty(element.Id) ? "" : " id=\"" + element.Id + "\"") + "> " + Description;
        }

        /// <summary>
        /// Shows the wizard at the cursor, sized to its steps.
        /// </summary>
        public void Display()
        {
            int width = Math.Max(300, Steps.Max(s => s.Width) + 10);
            int height = Steps.Sum(s => s.Height + s.Margin.Vertical) + _title.Height + _description.Height + 10;
            ClientSize = new Size(width, Math.Min(height, 600));
            Location = Cursor.Position;
            Show();
        }
    }
}
