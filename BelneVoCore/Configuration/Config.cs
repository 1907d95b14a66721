using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelneVo.Core.Common;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Configuration
{
    /// <summary>
    /// Base of the program configurations (designer, crawler, runtime), saved as XML.
    /// </summary>
    [Serializable]
    public abstract partial class Config
    {
        /// <summary>
        /// Whether the services run in this process instead of on the server.
        /// </summary>
        public bool LocalServices { get; set; }

        /// <summary>
        /// A copy of the catalogue's instance of T, with its settings, or a new T when the
        /// catalogue has none.
        /// </summary>
        protected T CreateExtension<T>(IEnumerable list) where T : class, new()
        {
            var item = list == null ? null : list.OfType<T>().FirstOrDefault(i => i.GetType() == typeof(T));
            return item == null ? new T() : (T)Utils.Clone(item);
        }
    }

    /// <summary>
    /// Settings of a crawler: the browser it drives and where the browser is shown.
    /// </summary>
    [Serializable]
    public partial class CrawlerConfig : Config
    {
        [XmlIgnore]
        public IAbstractWebBrowser BrowserToUse { get; set; }

        [XmlIgnore]
        public Form BrowserContainerForm { get; set; }

        [XmlIgnore]
        public Control BrowserContainerControl { get; set; }
    }

    /// <summary>
    /// Settings of the runtime (services and job processors).
    /// </summary>
    [Serializable]
    public partial class RuntimeConfiguration : Config
    {
        public string GetXml()
        {
            return Utils.SerializeObject(this);
        }
    }

    /// <summary>
    /// The crawler names this class; no member of it is called yet.
    /// </summary>
    public class DbContext
    {
    }
}
