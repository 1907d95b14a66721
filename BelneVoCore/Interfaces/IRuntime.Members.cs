using System;
using BelneVo.Core.Classes;
using BelneVo.Core.Configuration;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Runtime;

namespace BelneVo.Core.Interfaces
{
    /// <summary>
    /// What the designer and the crawler process use of the runtime. The crawler-manager service
    /// (CrawlerManagerService) is added by the service part.
    /// </summary>
    public partial interface IRuntime
    {
        RuntimeConfiguration Configuration { get; }
        SiteConfigManager SiteConfigManager { get; }
        CrawlerConfigManager CrawlerConfigManager { get; }
        CrawlerConfig CrawlerConfig { get; set; }
        IDesigner Designer { get; set; }
        ContextManager ContextManager { get; }

        bool Init();
        void SetProxy();
        void Start();
        void Pause();
        void Stop();

        /// <summary>
        /// A crawler of type T with this configuration that is not crawling and not the designer's,
        /// or a new one.
        /// </summary>
        T GetAvailableCrawler<T>(CrawlerConfig config) where T : CrawlerBase, new();

        Context CreateNewContext(SiteConfig siteConfig);

        /// <summary>
        /// Crawls the start pages of the site (of every site of the loaded site configuration for
        /// null) in the background with the runtime's crawler configuration.
        /// </summary>
        void CrawlSite(Site site);
        void CrawlSite<T>(Site site, CrawlerConfig config) where T : CrawlerBase, new();

        /// <summary>
        /// Crawls one page in the background, in the context given, with a crawler of the type given.
        /// </summary>
        void CrawlPage(SiteConfig siteConfig, Page page, string url, Context context, CrawlerConfig config, Type crawlerType);
    }
}
