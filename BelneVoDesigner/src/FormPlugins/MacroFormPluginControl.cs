/*
 * Embeds a code editor form inside the plugin panel as a child control and attaches a macro editor
 * to it. Unlike most sibling panels, Init runs the base plugin setup before the designer layout.
 * It then creates the form, docks and adds it, assigns the macro editor, and finally initializes
 * the form.
 */
using BelneVo.Controls.Tree;
using BelneVo.Core.Plugins;
using BelneVo.Designer.Macros;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree;
using BelneVo.Utilities;
using BelneVo.Core.Classes;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using BelneVo.Controls;
using BelneVo.Core;
using BelneVo.Controls.CodeEditor;
using BelneVo.Company;
using BelneVo.Core.Enums;
using BelneVo.Core.Steps.Forms;
using BelneVo.Controls.Dialogues;
using BelneVo.Controls.XPather;
using BelneVo.Controls.MacroWizard;
using BelneVo.Controls.KeyConfig;

namespace BelneVo.Designer.FormPlugins
{
	public sealed class MacroFormPluginControl : BelneVo.Core.Plugins.FormPluginControl
	{
		public CodeEditorForm CodeEditorForm;
        private System.ComponentModel.IContainer components;

        public override void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
        {
            base.Init(context, panel, formPlugin);

            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            // TopLevel must be false for a Form to be added to another control's Controls
            // collection; WinForms throws an ArgumentException for a top-level form.
            this.CodeEditorForm = new CodeEditorForm()
                                      {
                                          Dock = DockStyle.Fill,
                                          TopLevel = false,
                                      };
            this.Controls.Add(CodeEditorForm);

            // The macro editor is assigned before CodeEditorForm.Init is called, so keep this
            // order when changing the setup sequence.
            CodeEditorForm.MacroEditor = new MacroEditor(CodeEditorForm);
            CodeEditorForm.Init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MacroFormPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "MacroFormPlugin";
            this.Size = new System.Drawing.Size(387, 214);
            this.ResumeLayout(false);
        }
	}
}
