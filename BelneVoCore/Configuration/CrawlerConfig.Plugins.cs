using BelneVo.Core.Plugins;

namespace BelneVo.Core.Configuration
{
    public partial class CrawlerConfig
    {
        /// <summary>
        /// The crawler's browser plugins; a crawler process fills an empty list with the defaults.
        /// </summary>
        public BrowserPluginList Plugins { get; set; } = new BrowserPluginList();
    }
}
