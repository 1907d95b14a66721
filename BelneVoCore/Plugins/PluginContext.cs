using System.Linq;
using BelneVo.Core.Interfaces;

namespace BelneVo.Core.Plugins
{
    /// <summary>
    /// What the plugins share: the designer and its form plugins.
    /// </summary>
    public class PluginContext
    {
        public PluginContext(IDesigner designer)
        {
            Designer = designer;
        }

        public IDesigner Designer { get; private set; }

        public FormPluginList FormPlugins { get; set; }

        /// <summary>
        /// The form plugin of type T, or null.
        /// </summary>
        public T GetFormPlugin<T>() where T : FormPlugin
        {
            return FormPlugins == null ? null : FormPlugins.OfType<T>().FirstOrDefault();
        }
    }
}
