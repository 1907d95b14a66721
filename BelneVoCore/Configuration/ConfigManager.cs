using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.ConfigStorages;
using BelneVo.Core.Interfaces;
using BelneVo.Utilities;
using log4net;

namespace BelneVo.Core.Configuration
{
    public class ConfigManagerLoadedEventArgs : EventArgs
    {
        public ConfigManagerLoadedEventArgs(string url)
        {
            Url = url;
        }

        /// <summary>
        /// Where the configuration came from; empty for a new one.
        /// </summary>
        public string Url { get; private set; }
    }

    public class ConfigManagerStatusEventArgs : EventArgs
    {
        public ConfigManagerStatusEventArgs(string status)
        {
            Status = status;
        }

        public string Status { get; private set; }
    }

    public class ConfigManagerErrorEventArgs : EventArgs
    {
        public ConfigManagerErrorEventArgs(string error)
        {
            Error = error;
        }

        public string Error { get; private set; }
    }

    /// <summary>
    /// Loads, creates and saves one configuration of type T through the storage its URL names.
    /// A failure raises Error and gives null; the configuration held stays as it was.
    /// </summary>
    public abstract class ConfigManager<T> where T : class, new()
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ConfigManager<T>).Namespace + ".ConfigManager<" + typeof(T).Name + ">");

        protected ConfigManager(IRuntime runtime)
        {
            Runtime = runtime;
        }

        public IRuntime Runtime { get; private set; }

        public T Config { get; set; }

        public string Url { get; protected set; }

        public event EventHandler<ConfigManagerLoadedEventArgs> Loaded;
        public event EventHandler<ConfigManagerStatusEventArgs> Status;
        public event EventHandler<ConfigManagerErrorEventArgs> Error;

        /// <summary>
        /// The file dialogs' filter.
        /// </summary>
        protected virtual string FileFilter
        {
            get { return typeof(T).Name + " files|*." + typeof(T).Name; }
        }

        public IConfigStorage GetConfigStorage(string nameOrUrl)
        {
            return ConfigStorageList.Get(nameOrUrl);
        }

        protected void OnStatus(string status)
        {
            Log.Info(status);
            Status.Raise(this, new ConfigManagerStatusEventArgs(status));
        }

        protected void OnError(string error, Exception ex)
        {
            Log.Error(error, ex);
            Error.Raise(this, new ConfigManagerErrorEventArgs(error));
        }

        public T New()
        {
            Config = new T();
            Url = null;
            Loaded.Raise(this, new ConfigManagerLoadedEventArgs(""));
            return Config;
        }

        public T LoadFromXml(string xml)
        {
            var config = Utils.DeSerializeObject(typeof(T), xml) as T;
            if (config == null)
            {
                OnError("Invalid " + typeof(T).Name, null);
                return null;
            }
            Config = config;
            return config;
        }

        public T Load(string url)
        {
            OnStatus("Loading " + url);
            string xml;
            try
            {
                xml = GetConfigStorage(url).Load(url);
            }
            catch (Exception ex)
            {
                OnError("Cannot load " + url + ": " + ex.Message, ex);
                return null;
            }
            var config = LoadFromXml(xml);
            if (config == null)
                return null;
            Url = url;
            Loaded.Raise(this, new ConfigManagerLoadedEventArgs(url));
            return config;
        }

        /// <summary>
        /// Asks for a file and loads it; null when the dialog is cancelled.
        /// </summary>
        public T Load()
        {
            using (var dialog = new OpenFileDialog { Filter = FileFilter })
            {
                return dialog.ShowDialog() == DialogResult.OK ? Load(dialog.FileName) : null;
            }
        }

        public void UpdateConfig(T config)
        {
            Config = config;
        }

        /// <summary>
        /// Gives the URL saved to, or null when saving failed.
        /// </summary>
        public string Save(string url)
        {
            if (Config == null)
            {
                OnError("No " + typeof(T).Name + " to save", null);
                return null;
            }
            try
            {
                string result = GetConfigStorage(url).Save(url, Utils.SerializeObject(Config));
                Url = result;
                OnStatus("Saved to " + result);
                return result;
            }
            catch (Exception ex)
            {
                OnError("Cannot save " + url + ": " + ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Saves where the configuration came from; one never saved asks for a file.
        /// </summary>
        public string Save()
        {
            return string.IsNullOrEmpty(Url) ? SaveAs() : Save(Url);
        }

        public string SaveAs()
        {
            using (var dialog = new SaveFileDialog { Filter = FileFilter })
            {
                return dialog.ShowDialog() == DialogResult.OK ? Save(dialog.FileName) : null;
            }
        }
    }

    public class CrawlerConfigManager : ConfigManager<CrawlerConfig>
    {
        public CrawlerConfigManager(IRuntime runtime) : base(runtime)
        {
        }
    }

    public class RuntimeConfigManager : ConfigManager<RuntimeConfiguration>
    {
        public RuntimeConfigManager(IRuntime runtime) : base(runtime)
        {
        }

        protected override string FileFilter
        {
            get { return "RuntimeConfig files|*.RuntimeConfig"; }
        }
    }

    public class SiteConfigManager : ConfigManager<SiteConfig>
    {
        public SiteConfigManager(IRuntime runtime) : base(runtime)
        {
        }
    }

    public class SiteConfigSnippetManager : ConfigManager<SiteConfigSnippet>
    {
        public SiteConfigSnippetManager(IRuntime runtime) : base(runtime)
        {
        }
    }

    /// <summary>
    /// A part of a site configuration (a node with everything under it) kept in a file of its own
    /// to be added to other configurations.
    /// </summary>
    [Serializable]
    public class SiteConfigSnippet
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public AbstractNode RootNode { get; set; }

        /// <summary>
        /// A snippet holding a copy of the node; null for no node.
        /// </summary>
        public static SiteConfigSnippet Create(AbstractNode node)
        {
            if (node == null)
                return null;
            return new SiteConfigSnippet { Name = node.Name, RootNode = (AbstractNode)node.Clone() };
        }
    }
}
