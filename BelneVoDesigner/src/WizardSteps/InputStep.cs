/*
 * Sets the value of a browser form field, either typed directly or taken from a data source picked
 * in a combo box. Initialize rejects elements that carry no value, as well as button and submit
 * inputs. It then fills the text box with the current value and builds the combo entries, where
 * index 0 is the direct value and index i+1 maps to _datasourceTypes[i]. Execute adds a DataAction
 * for any chosen source and then finds or adds an InputAction for the element's filter. For a
 * direct value, it also writes the text into both that action and the element.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using BelneVo.Controls;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Tree;
using BelneVo.WebBrowser.Base;
using Extension=BelneVo.Core.Classes.Extension;

namespace BelneVo.Designer.WizardSteps
{
	public class InputStep : WizardStep
	{
		/// <summary>
		/// Offset by one from the combo items, so combo index 2 selects _datasourceTypes[1].
		/// </summary>
		private Type[] _datasourceTypes;
		/// <summary>
		/// Set by SetDataSource, and cleared when the Configure dialog does not return true.
		/// </summary>
		public DataSource DataSource;

		public InputStep()
		{
			InitializeComponent();
			Priority = 100;
		}

		#region Overrides

		/// <summary>
		/// Returns false for elements without a value and for button or submit inputs, and true
		/// once the controls are filled.
		/// </summary>
		public override bool Initialize()
		{
			_datasourceTypes = DataSource.GetTypes();

			IBrowserElement element = Wizard.Data as IBrowserElement;
			if (!(element is IValueHtmlElement)) return false;

			if (element is IBrowserHtmlInputElement)
			{
				IBrowserHtmlInputElement inputElement = element as IBrowserHtmlInputElement;
				// Lower-cased so that "Submit" or "BUTTON" are rejected too.
				string type = inputElement.Type.ToLower();
				if (type == "button" || type == "submit") return false;
			}

			textBox_Value.Text = ((IValueHtmlElement) element).GetValue();

			// Image 0 is the direct-value icon, and each loop pass adds one image, so image index
			// i+1 lines up with item i+1.
			ImageList imageslist = new ImageList();
			imageslist.Images.Add(Properties.Resources.PointerHS);

			ImageComboBoxItem item = new ImageComboBoxItem("(direct value)", 0);
			imageComboBoxEdit1.Properties.Items.Add(item);

			for (int i = 0; i < _datasourceTypes.Length; i++)
			{
				Type datasourceType = _datasourceTypes[i];
				item = new ImageComboBoxItem(Utils.GetDisplayName(datasourceType), i + 1);
				imageComboBoxEdit1.Properties.Items.Add(item);

				// Types without a registered image get a generic icon so the image indexes stay
				// aligned.
				Image icon = ImageManager.GetImage(datasourceType) ?? Properties.Resources.NewDocumentHS;
				imageslist.Images.Add(icon);
			}

			imageComboBoxEdit1.Properties.SmallImages = imageslist;
			imageComboBoxEdit1.SelectedIndex = 0;

			SetValueVisibility();

			return true;
		}

		public override void OnSelectedChanged()
		{
			labelControl1.Visible = Selected;
			imageComboBoxEdit1.Visible = Selected;
			textBox_Value.Visible = Selected;
			simpleButton_Configure.Visible = Selected;
		}

		#endregion

		private void Label1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Execute();
		}

		/// <summary>
		/// Index 0 (direct value) or -1 keeps the current DataSource. A new instance is made only
		/// when the type changes, so a configured source survives repeated calls.
		/// </summary>
		private void SetDataSource()
		{
			if (imageComboBoxEdit1.SelectedIndex <= 0)
			{
				return;
			}

			Type newType = _datasourceTypes[imageComboBoxEdit1.SelectedIndex - 1];
			if (DataSource == null || DataSource.GetType() != newType)
			{
				DataSource = Activator.CreateInstance(newType) as DataSource;
			}
		}

		private void SimpleButton_Configure_Click(object sender, EventArgs e)
		{
			SetDataSource();

			if (DataSource != null)
			{
				// Only an explicit true keeps the configured instance, and null or false drops it
				// so the next SetDataSource creates a fresh one.
				bool? result = DataSource.ShowUserInterface(Wizard.Designer.Context);
				if (result == null || !result.GetValueOrDefault()) DataSource = null;
			}
		}

		#region Execute

		public override void Execute()
		{
			IBrowserElement element = Wizard.Data as IBrowserElement;
			// Without an element or a page, the step just finishes through base.Execute.
			if (element == null)
			{
				base.Execute();
				return;
			}

			Page page = Wizard.Designer.GetPage();
			if (page == null)
			{
				base.Execute();
				return;
			}

			SetDataSource();

			DataAction action = null;
			// The DataAction is added before the duplicate check, which is why Cancel below has to
			// remove it again.
			if (imageComboBoxEdit1.SelectedIndex > 0)
			{
				action = new DataAction();
				action.DataSource = DataSource;
				page.Actions.Add(action);
			}

			InputAction inputAction = null;
			Filter filter = Filter.Create(element);

			// Check if we already have action object with same element and filter.
			{
				ActionBase actionBase = page.Actions.FindByFilter(filter);
				if (actionBase is InputAction)
				{
					DialogResult result = MessageBox.Show(
						"An action is already exist for this element. Do you want to overwrite it?",
						"Overwrite Action",
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

					// Yes reuses the existing action, No leaves inputAction null so a second
					// action is added, and Cancel takes the data action back out and aborts
					// without calling base.Execute.
					if (result == DialogResult.Yes) inputAction = actionBase as InputAction;
					else if (result == DialogResult.Cancel)
					{
						if (action != null) page.Actions.Remove(action);
						return;
					}
				}
			}

			if (inputAction == null)
			{
				Wizard.Designer.AddFilteredAction<InputAction>(element, filter, false);
				// The action is read right after adding it, and if it is not an InputAction the
				// value below is left unwritten.
				inputAction = Wizard.Designer.GetAction() as InputAction;
			}

			// Direct value only: the text goes into the action and is also pushed into the live
			// element.
			if (imageComboBoxEdit1.SelectedIndex == 0 && inputAction != null
				&& element is IValueHtmlElement)
			{
				inputAction.Value = textBox_Value.Text;
				((IValueHtmlElement)element).SetValue(textBox_Value.Text);
			}

			base.Execute();
		}

		#endregion

		private void ImageComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetValueVisibility();
		}

		private void SetValueVisibility()
		{
			textBox_Value.Visible = imageComboBoxEdit1.SelectedIndex == 0;
		}

		private void TextBox_Value_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the text box runs the step just like clicking the title link.
			if (e.KeyCode == Keys.Return) Execute();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.LinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.simpleButton_Configure = new DevExpress.XtraEditors.SimpleButton();
			this.textBox_Value = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// label1
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.label1.Location = new System.Drawing.Point(52, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 17);
			this.label1.TabIndex = 17;
			this.label1.TabStop = true;
			this.label1.Text = "Input data";
			this.label1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Label1_LinkClicked);
			this.label1.MouseEnter += new System.EventHandler(this.Label1_MouseEnter);
			// pictureBox1
			this.pictureBox1.Image = global::BelneVo.Designer.Properties.Resources._1264193884_editinput;
			this.pictureBox1.Location = new System.Drawing.Point(2, -3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(50, 44);
			this.pictureBox1.TabIndex = 18;
			this.pictureBox1.TabStop = false;
			// labelControl1
			this.labelControl1.Location = new System.Drawing.Point(57, 28);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(62, 13);
			this.labelControl1.TabIndex = 20;
			this.labelControl1.Text = "Data source:";
			this.labelControl1.Visible = false;
			// imageComboBoxEdit1
			this.imageComboBoxEdit1.Location = new System.Drawing.Point(143, 25);
			this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
			this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.imageComboBoxEdit1.Size = new System.Drawing.Size(155, 20);
			this.imageComboBoxEdit1.TabIndex = 21;
			this.imageComboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.ImageComboBoxEdit1_SelectedIndexChanged);
			// simpleButton_Configure
			this.simpleButton_Configure.Location = new System.Drawing.Point(304, 24);
			this.simpleButton_Configure.Name = "simpleButton_Configure";
			this.simpleButton_Configure.Size = new System.Drawing.Size(60, 23);
			this.simpleButton_Configure.TabIndex = 22;
			this.simpleButton_Configure.Text = "Configure";
			this.simpleButton_Configure.Click += new System.EventHandler(this.SimpleButton_Configure_Click);
			// textBox_Value
			this.textBox_Value.Location = new System.Drawing.Point(143, 1);
			this.textBox_Value.Name = "textBox_Value";
			this.textBox_Value.Size = new System.Drawing.Size(221, 20);
			this.textBox_Value.TabIndex = 23;
			this.textBox_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_Value_KeyDown);
			// InputStep
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textBox_Value);
			this.Controls.Add(this.simpleButton_Configure);
			this.Controls.Add(this.imageComboBoxEdit1);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Name = "InputStep";
			this.Size = new System.Drawing.Size(374, 50);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;

		private PictureBox pictureBox1;
		private LinkLabel label1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Configure;
		private TextBox textBox_Value;
		#endregion

		private void Label1_MouseEnter(object sender, EventArgs e)
		{
			// Hovering the title marks the step selected, and OnSelectedChanged shows or hides the
			// editing controls from that flag.
			Selected = true;
		}
	}
}
