using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Converters;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Interfaces;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// What a crawl (or the designer) works in: the site configuration, the crawler and its
    /// document, the page being crawled, the data given with a job and the records parsed.
    /// </summary>
    public class Context
    {
        public Context()
        {
            Data = new SerializableDictionary<string, object>();
            RecordStorage = new RecordStorage();
        }

        public ICrawler Crawler { get; set; }

        /// <summary>
        /// Set for the designer's own context, which works on the page shown to the user.
        /// </summary>
        public bool IsDesignerContext { get; set; }

        public SiteConfig SiteConfig { get; private set; }

        public Page Page { get; set; }

        /// <summary>
        /// The main document the crawler last loaded.
        /// </summary>
        public IBrowserDocument Document { get; set; }

        public IRecordStorage RecordStorage { get; set; }

        /// <summary>
        /// Converted values kept between conversions; null for none.
        /// </summary>
        public ConverterCache ConverterCache { get; set; }

        public SerializableDictionary<string, object> Data { get; set; }

        public void LoadSiteConfig(SiteConfig siteConfig)
        {
            SiteConfig = siteConfig;
        }
    }
}
