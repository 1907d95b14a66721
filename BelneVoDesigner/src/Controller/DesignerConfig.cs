/*
 * Serializable designer settings: plugin lists, extension lists, recent files, file names and
 * feature flags, layered on the shared Config base. The constructor gives each plugin and
 * extension list an empty instance. AddAll then fills the five extension lists with one instance
 * of every type reported by the matching GetTypes call. The typed Create methods pass the matching
 * list to the inherited CreateExtension.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using BelneVo.Core;
using BelneVo.Core.Classes;
using BelneVo.Core.Configuration;
using BelneVo.Core.FilterBuilders;
using BelneVo.Core.Plugins;

namespace BelneVo.Designer.Controller
{
    [Serializable]
    public sealed class DesignerConfig :Config
    {
        public BrowserPluginList BrowserPlugins { get; set; }

        public FormPluginList FormPlugins { get; set; }

        public TreePluginList TreePlugins { get; set; }

        public ProxyPluginList ProxyPlugins { get; set; }

        public ActionList Actions { get; set; }

        public FilterList Filters { get; set; }

        public ConverterList Converters { get; set; }

        public WaitList Waits { get; set; }

        public DataSourceList DataSources { get; set; }

        public BrowserContextMenuItemList BrowserContextMenuItems { get; set; }

        public FilterBuilderList FilterBuilders { get; set; }

        public StringCollection RecentFiles { get; set; }

        public string BrowserClass { get; set; }

        public string BrowserUrl { get; set; }

        public string SiteConfigFileName { get; set; }

        public string CrawlerConfigFileName { get; set; }

        public string FocusedNodeId { get; set; }

        public int MaxSampleValueLength { get; set; }

        public bool UseWizard { get; set; }

        public bool UseConverterCache { get; set; }

        public bool UseCurrentWindowForNewWindow { get; set; }

        public bool RemoteGui { get; set; }

        public bool DeleteCrawlerLogs { get; set; }

        public bool DeleteOutput { get; set; }

        /// <summary>
        /// RecentFiles and the string and flag settings are not set here and keep their defaults
        /// until assigned or loaded.
        /// </summary>
        public DesignerConfig()
        {
            BrowserPlugins = new BrowserPluginList();
            FormPlugins = new FormPluginList();
            TreePlugins = new TreePluginList();
            ProxyPlugins = new ProxyPluginList();
            Actions = new ActionList();
            Filters = new FilterList();
            Converters = new ConverterList();
            Waits = new WaitList();
            DataSources = new DataSourceList();
            BrowserContextMenuItems = new BrowserContextMenuItemList();
            FilterBuilders = new FilterBuilderList();
        }


        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor on each reported type.
        /// The lists are not cleared first, so a second call adds a second instance of every type.
        /// The plugin lists, context menu items and filter builders are not filled here.
        /// </summary>
        public void AddAll()
        {
            ActionBase.GetTypes().ToList().ForEach(type=>Actions.Add(Activator.CreateInstance(type) as ActionBase));
            Filter.GetTypes().ToList().ForEach(type => Filters.Add(Activator.CreateInstance(type) as Filter));
            Converter.GetTypes().ToList().ForEach(type => Converters.Add(Activator.CreateInstance(type) as Converter));
            Wait.GetTypes().ToList().ForEach(type => Waits.Add(Activator.CreateInstance(type) as Wait));
            DataSource.GetTypes().ToList().ForEach(type => DataSources.Add(Activator.CreateInstance(type) as DataSource));
        }

        /// <summary>
        /// This and the other Create methods share the same pattern: the generic constraint fixes
        /// the extension kind, and the matching list (here Actions) is what CreateExtension
        /// receives.
        /// </summary>
        public T CreateAction<T>() where T : ActionBase, new()
        {
            return CreateExtension<T>(Actions);
        }

        public T CreateFilter<T>() where T : Filter, new()
        {
            return CreateExtension<T>(Filters);
        }

        public T CreateConverter<T>() where T : Converter, new()
        {
            return CreateExtension<T>(Converters);
        }

        public T CreateWait<T>() where T : Wait, new()
        {
            return CreateExtension<T>(Waits);
        }

        public T CreateDataSource<T>() where T : DataSource, new()
        {
            return CreateExtension<T>(DataSources);
        }
    }
}
