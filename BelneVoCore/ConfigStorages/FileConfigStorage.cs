using System;
using System.IO;
using System.Text;

namespace BelneVo.Core.ConfigStorages
{
    /// <summary>
    /// Configuration files on disk, named by a path or a file:// URL.
    /// </summary>
    public class FileConfigStorage : IConfigStorage
    {
        public static string GetPath(string url)
        {
            return url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
        }

        public string Load(string url)
        {
            return File.ReadAllText(GetPath(url));
        }

        public string Save(string url, string xml)
        {
            File.WriteAllText(GetPath(url), xml, Encoding.Unicode);
            return url;
        }
    }
}
