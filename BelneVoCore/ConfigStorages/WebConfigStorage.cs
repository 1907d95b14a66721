using System;
using System.Text;
using BelneVo.Core.Runtime;
using BelneVo.Core.Services;
using BelneVo.Shared.Configuration;

namespace BelneVo.Core.ConfigStorages
{
    /// <summary>
    /// Configuration files kept by the crawler-manager server, named by a web:// URL; a file that
    /// cannot be loaded or saved throws, as a missing local file does.
    /// </summary>
    public class WebConfigStorage : IConfigStorage
    {
        private const string Scheme = "web://";

        private CrawlerManagerService _service;

        /// <summary>
        /// The runtime's service unless another is set.
        /// </summary>
        public CrawlerManagerService Service
        {
            get { return _service ?? RuntimeFactory.GetRuntime().CrawlerManagerService; }
            set { _service = value; }
        }

        private static string GetFileName(string url)
        {
            return url.StartsWith(Scheme, StringComparison.OrdinalIgnoreCase) ? url.Substring(Scheme.Length) : url;
        }

        public bool Login()
        {
            return Service.Login();
        }

        public string Load(string url)
        {
            ConfigFile file = Service.LoadConfigFile(GetFileName(url));
            if (file == null || file.Data == null)
                throw new InvalidOperationException("No " + url + " on the crawler manager");
            return Encoding.UTF8.GetString(file.Data);
        }

        public string Save(string url, string xml)
        {
            byte[] data = Encoding.UTF8.GetBytes(xml);
            ConfigFile file = Service.SaveConfigFile(new ConfigFile { FileName = GetFileName(url), Data = data, Size = data.Length });
            if (file == null)
                throw new InvalidOperationException("Cannot save " + url + " on the crawler manager");
            return Scheme + file.FileName;
        }
    }
}
