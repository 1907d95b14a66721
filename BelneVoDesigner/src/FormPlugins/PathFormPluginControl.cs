/*
 * Hosts an element path control that fills the plugin panel and gives it the designer's context.
 * Init builds the control and runs the base setup before that assignment. The context is read
 * through this.Context only after base.Init has received the plugin context.
 */
namespace BelneVo.Designer.FormPlugins
{
	public sealed class PathFormPluginControl : BelneVo.Core.Plugins.FormPluginControl
	{
        private System.ComponentModel.IContainer components;
        public BelneVo.Controls.ElementPathControl ElementPathControl;

        public override void Init(BelneVo.Core.Plugins.PluginContext context, DevExpress.XtraBars.Docking.DockPanel panel, BelneVo.Core.Plugins.FormPlugin formPlugin)
		{
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            base.Init(context, panel, formPlugin);

		    this.ElementPathControl.Context = this.Context.Designer.Context;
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
            this.ElementPathControl = new BelneVo.Controls.ElementPathControl();
            this.SuspendLayout();
            // 
            // ElementPathControl
            // 
            this.ElementPathControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElementPathControl.Location = new System.Drawing.Point(0, 0);
            this.ElementPathControl.Name = "ElementPathControl";
            this.ElementPathControl.Size = new System.Drawing.Size(150, 150);
            this.ElementPathControl.TabIndex = 0;
            // 
            // PathFormPlugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.ElementPathControl);
            this.Name = "PathFormPlugin";
            this.ResumeLayout(false);
        }
	}
}
