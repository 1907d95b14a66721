/*
 * Shows the properties of whatever object is focused in the configuration tree and keeps the grid
 * in step with it. Init creates the grid and registers it with the designer. Initialized then
 * finds the config tree plugin, subscribes to its focus changes and hooks the grid's descriptor
 * filter. Each focus change moves a PropertyChanged subscription from the previous node to the new
 * one, so node changes refresh the grid. Objects reporting an error or warning keep their Error
 * category; for others it is hidden.
 */
using System.ComponentModel;
using BelneVo.Utilities;
using BelneVo.Core.Steps;
using System.Drawing.Design;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using BelneVo.Core.Tree;
using BelneVo.Core.Classes;
using BelneVo.Controls.Tree;
using BelneVo.Core.Enums;
using BelneVo.Core;
using BelneVo.Core.Plugins;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using System.Linq;
using BelneVo.Core.Events;
using BelneVo.Core.Interfaces;
using BelneVo.Controls;

namespace BelneVo.Designer.FormPlugins
{
    public sealed class PropertiesFormPluginControl : BelneVo.Core.Plugins.FormPluginControl
    {
        private System.ComponentModel.IContainer components;
        private BelneVo.Controls.PropertyGrid propertyGrid1;

        public override void Init(BelneVo.Core.Plugins.PluginContext context, DevExpress.XtraBars.Docking.DockPanel panel, BelneVo.Core.Plugins.FormPlugin formPlugin)
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            base.Init(context, panel, formPlugin);

            this.Context.Designer.PropertyGrid = this.propertyGrid1;
        }

        public override void Initialized()
        {
            base.Initialized();

            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            var treeControl = ((ConfigTreeFormPluginControl)this.Context.GetFormPlugin<ConfigTreeFormPlugin>().Control).TreeControl;
            if (treeControl != null)
            {
                treeControl.FocusedNodeChanged += this.TreeControl_FocusedNodeChanged;
            }
            this.propertyGrid1.propertyGridControl1.CustomPropertyDescriptors += this.propertyGridControl1_CustomPropertyDescriptors;
        }

        private void TreeControl_FocusedNodeChanged(object sender, TreeControlFocusedNodeChangedEventArgs e)
        {
            // Remove event if lastly selected item was an AbstractNode.
            if (this.propertyGrid1.PropertyObject is AbstractNode)
            {
                (this.propertyGrid1.PropertyObject as AbstractNode).PropertyChanged -= this.PropertiesFormPlugin_PropertyChanged;
            }

            // A missing tree item, or one without an underlying object, clears the grid and leaves
            // no node subscribed.
            if (e.TreeItem == null || e.TreeItem.AbstractObject == null)
            {
                this.propertyGrid1.PropertyObject = null;
                return;
            }

            this.propertyGrid1.PropertyObject = e.TreeItem.AbstractObject;

            // Add event if the selected property object is a node.
            if (this.propertyGrid1.PropertyObject is AbstractNode)
            {
                (this.propertyGrid1.PropertyObject as AbstractNode).PropertyChanged += this.PropertiesFormPlugin_PropertyChanged;
            }
        }

        private void PropertiesFormPlugin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.propertyGrid1.RefreshProperties();
        }

        private void propertyGridControl1_CustomPropertyDescriptors(object sender, CustomPropertyDescriptorsEventArgs e)
        {
            // Objects without error support keep every descriptor unchanged.
            var err = this.propertyGrid1.PropertyObject as IExtensionWithErrorSupport;
            if (err == null)
            {
                return;
            }
            // Example: for an object with neither an error nor a warning, with properties in the
            // categories General and Error, only the General ones remain. If it has an error or
            // warning, the Error category stays visible.
            if (!err.HasError() && !err.HasWarning())
            {
                var properties = new List<PropertyDescriptor>();
                foreach (var pc in e.Properties)
                {
                    var p = (PropertyDescriptor)pc;
                    if (p.Category != "Error")
                    {
                        properties.Add(p);
                    }
                }
                e.Properties = new PropertyDescriptorCollection(properties.ToArray());
            }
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
            this.propertyGrid1 = new BelneVo.Controls.PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.PropertyObject = null;
            this.propertyGrid1.Size = new System.Drawing.Size(956, 360);
            this.propertyGrid1.TabIndex = 0;
            // 
            // PropertiesFormPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid1);
            this.Name = "PropertiesFormPlugin";
            this.Size = new System.Drawing.Size(956, 360);
            this.ResumeLayout(false);
        }
    }
}
