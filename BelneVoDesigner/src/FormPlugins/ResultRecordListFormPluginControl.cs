/*
 * Lists result records as the record storage produces them. Init builds the list control, runs the
 * base setup and subscribes to the storage's added and flushing events. It then resets the list
 * with Init(null). Each added record is appended, and Clear performs the same reset.
 * GetResultRecords reads the records back from the list control.
 */
using BelneVo.Core.Enums;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraEditors.Repository;
using BelneVo.Core.Tree;
using BelneVo.Utilities;
using BelneVo.Core.Plugins;
using BelneVo.Core.Classes;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using BelneVo.Core;
using BelneVo.Controls;
using BelneVo.Core.Events;

namespace BelneVo.Designer.FormPlugins
{
    public sealed class ResultRecordListFormPluginControl : BelneVo.Core.Plugins.FormPluginControl
    {
        private System.ComponentModel.IContainer components;
        private BelneVo.Controls.ResultRecordListControl resultRecordListControl1;

        public override void Init(BelneVo.Core.Plugins.PluginContext context, DevExpress.XtraBars.Docking.DockPanel panel, BelneVo.Core.Plugins.FormPlugin formPlugin)
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            base.Init(context, panel, formPlugin);

            ((RecordStorage)context.Designer.Context.RecordStorage).ResultRecordAdded += this.ResultRecordAdded;
            ((RecordStorage)context.Designer.Context.RecordStorage).ResultRecordsFlushing += this.ResultRecordsFlushing;

            resultRecordListControl1.Init(null);
        }

        public ResultRecordList GetResultRecords()
        {
            return this.resultRecordListControl1.GetResultRecords();
        }

        private void ResultRecordsFlushing(object sender, ResultRecordsFlushingEventArgs e)
        {
        }

        public void ResultRecordAdded(object sender, ResultRecordAddedEventArgs e)
        {
            this.resultRecordListControl1.AddResultRecord(e.ResultRecord);
        }

        public void Clear()
        {
            // This reuses the reset from Init. The storage events stay subscribed, so records
            // added after Clear still reach the list.
            this.resultRecordListControl1.Init(null);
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
            this.resultRecordListControl1 = new BelneVo.Controls.ResultRecordListControl();
            this.SuspendLayout();
            // 
            // resultRecordListControl1
            // 
            this.resultRecordListControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultRecordListControl1.Location = new System.Drawing.Point(0, 0);
            this.resultRecordListControl1.Name = "resultRecordListControl1";
            this.resultRecordListControl1.Size = new System.Drawing.Size(1580, 665);
            this.resultRecordListControl1.TabIndex = 0;
            // 
            // ResultRecordListFormPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.resultRecordListControl1);
            this.Name = "ResultRecordListFormPlugin";
            this.Size = new System.Drawing.Size(1580, 665);
            this.ResumeLayout(false);
        }
    }
}
