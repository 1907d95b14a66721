/*
 * Hosts a read-only memo editor that fills the plugin panel and hands it to the designer as its
 * log output. Init builds the controls first, then runs the base plugin setup, and only then
 * publishes the editor through the context. Because of this order the designer never receives an
 * editor whose properties are still being initialized.
 */
using DevExpress.XtraVerticalGrid.Events;
using log4net.Appender;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Tree;
using BelneVo.Utilities;
using BelneVo.Core.Plugins;
using BelneVo.Core.Classes;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using BelneVo.Controls;
using BelneVo.Core;
using log4net;
using BelneVo.Shared;
using BelneVo.Controls.Tree;
using BelneVo.Controls.CodeEditor;
using BelneVo.Core.Enums;
using BelneVo.Controls.KeyConfig;
using BelneVo.Shared.Messaging.Dto;
using BelneVo.Core.Errors;
using BelneVo.Core.Steps;
using BelneVo.Designer.Macros;
using BelneVo.Designer.FileInitializers;

namespace BelneVo.Designer.FormPlugins
{
    public sealed class LogFormPluginControl : BelneVo.Core.Plugins.FormPluginControl
    {
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.MemoEdit MemoEdit;

        public override void  Init(BelneVo.Core.Plugins.PluginContext context, DevExpress.XtraBars.Docking.DockPanel panel, BelneVo.Core.Plugins.FormPlugin formPlugin)
		{
		        // This call is required by the Windows Form Designer.
            InitializeComponent();
		
			base.Init (context, panel, formPlugin);
			
			// Publishing the editor lets other designer code write log text into it. Because
			// ReadOnly is set on its properties, the user cannot edit those entries.
			context.Designer.LogEdit = this.MemoEdit;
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
            this.MemoEdit = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // MemoEdit
            // 
            this.MemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MemoEdit.Location = new System.Drawing.Point(0, 0);
            this.MemoEdit.Name = "MemoEdit";
            this.MemoEdit.Properties.ReadOnly = true;
            this.MemoEdit.Size = new System.Drawing.Size(1304, 656);
            this.MemoEdit.TabIndex = 0;
            // 
            // LogFormPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MemoEdit);
            this.DoubleBuffered = true;
            this.Name = "LogFormPlugin";
            this.Size = new System.Drawing.Size(1304, 656);
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
