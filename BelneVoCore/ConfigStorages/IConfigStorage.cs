using System;
using System.Collections.Generic;

namespace BelneVo.Core.ConfigStorages
{
    /// <summary>
    /// Where configuration files are read from and written to, picked by the scheme of their URL.
    /// </summary>
    public interface IConfigStorage
    {
        string Load(string url);

        /// <summary>
        /// Writes the XML; gives the URL it was stored under.
        /// </summary>
        string Save(string url, string xml);
    }

    /// <summary>
    /// The storages by URL scheme; "default" is used for URLs without a known scheme.
    /// </summary>
    public static class ConfigStorageList
    {
        public static readonly Dictionary<string, IConfigStorage> Storages = new Dictionary<string, IConfigStorage>(StringComparer.OrdinalIgnoreCase)
        {
            { "default", new FileConfigStorage() },
            { "file", new FileConfigStorage() },
            { "web", new WebConfigStorage() }
        };

        public static IConfigStorage Get(string nameOrUrl)
        {
            IConfigStorage storage;
            if (nameOrUrl != null && Storages.TryGetValue(nameOrUrl, out storage))
                return storage;
            int colon = nameOrUrl == null ? -1 : nameOrUrl.IndexOf("://", StringComparison.Ordinal);
            if (colon > 1 && Storages.TryGetValue(nameOrUrl.Substring(0, colon), out storage))
                return storage;
            return Storages["default"];
        }
    }
}
