using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelneVo.Core.Common;
using BelneVo.Utilities;
using DevExpress.XtraBars.Docking;

namespace BelneVo.Core.Plugins
{
    /// <summary>
    /// A dockable panel of the designer; its [DisplayName] is the panel's caption.
    /// </summary>
    [Serializable]
    public abstract class FormPlugin
    {
        public abstract FormPluginControl CreateControl();

        /// <summary>
        /// The panel's control; null until the list has created it.
        /// </summary>
        [XmlIgnore]
        public FormPluginControl Control { get; internal set; }

        /// <summary>
        /// True once every plugin of the list has its control.
        /// </summary>
        [XmlIgnore]
        public bool IsInitialized { get; internal set; }

        public string Title
        {
            get { return Utils.GetDisplayName(GetType()); }
        }
    }

    /// <summary>
    /// The control a form plugin shows in its dock panel.
    /// </summary>
    public class FormPluginControl : UserControl
    {
        public PluginContext Context { get; private set; }

        public FormPlugin FormPlugin { get; private set; }

        public virtual void Init(PluginContext context, DockPanel panel, FormPlugin formPlugin)
        {
            Context = context;
            FormPlugin = formPlugin;
        }

        /// <summary>
        /// Called when every plugin of the list has its control.
        /// </summary>
        public virtual void Initialized()
        {
        }
    }

    public class InitFormPluginEventArgs : EventArgs
    {
        public InitFormPluginEventArgs(FormPlugin formPlugin, Image image)
        {
            FormPlugin = formPlugin;
            Image = image;
        }

        public FormPlugin FormPlugin { get; private set; }

        public Image Image { get; private set; }
    }

    [Serializable]
    public class FormPluginList : List<FormPlugin>
    {
        public event EventHandler<InitFormPluginEventArgs> InitFormPlugin;

        /// <summary>
        /// Adds one of every form plugin class.
        /// </summary>
        public void FillDefaultList()
        {
            AddRange(ReflectionUtils.InstantiateAllTypesOf<FormPlugin>(false));
        }

        public FormPlugin FindByType(Type type)
        {
            return this.FirstOrDefault(p => p.GetType() == type);
        }

        /// <summary>
        /// Gives each plugin a panel of the designer's dock manager, captioned with its title, and
        /// its control in it; then tells every control that all are there.
        /// </summary>
        public void Init(PluginContext context)
        {
            foreach (FormPlugin plugin in this)
            {
                InitFormPlugin.Raise(this, new InitFormPluginEventArgs(plugin, ImageManager.GetImage(plugin.GetType())));
                DockPanel panel = context.Designer.DockManager.AddPanel(DockingStyle.Left);
                panel.Text = plugin.Title;
                plugin.Control = plugin.CreateControl();
                plugin.Control.Dock = DockStyle.Fill;
                panel.ControlContainer.Controls.Add(plugin.Control);
                plugin.Control.Init(context, panel, plugin);
            }
            foreach (FormPlugin plugin in this)
            {
                plugin.Control.Initialized();
                plugin.IsInitialized = true;
            }
        }
    }
}
