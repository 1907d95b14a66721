using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using BelneVo.Core.Classes;
using BelneVo.Core.Configuration;
using BelneVo.Core.Crawler;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime.ContextTypes;
using BelneVo.Core.Services;
using BelneVo.Shared;
using log4net;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// The runtime behind IRuntime: the configurations, the crawlers it hands out and the crawls it
    /// runs in the background, each in a context the ContextManager announces.
    /// </summary>
    public class RuntimeHost : IRuntime
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RuntimeHost));

        private readonly List<CrawlerBase> _crawlers = new List<CrawlerBase>();
        private readonly ManualResetEvent _running = new ManualResetEvent(true);
        private int _stops;

        public RuntimeHost(RuntimeConfiguration configuration)
        {
            Configuration = configuration;
            SiteConfigManager = new SiteConfigManager(this);
            CrawlerConfigManager = new CrawlerConfigManager(this);
            ContextManager = new ContextManager();
            CrawlerManagerService = new CrawlerManagerService(configuration.CrawlerManagerUrl);
        }

        public CrawlerManagerService CrawlerManagerService { get; private set; }

        public RuntimeConfiguration Configuration { get; private set; }
        public SiteConfigManager SiteConfigManager { get; private set; }
        public CrawlerConfigManager CrawlerConfigManager { get; private set; }
        public CrawlerConfig CrawlerConfig { get; set; }
        public IDesigner Designer { get; set; }
        public ContextManager ContextManager { get; private set; }

        public bool Init()
        {
            Log.Info("Runtime initialised, LocalServices=" + Configuration.LocalServices);
            return true;
        }

        /// <summary>
        /// The runtime's web requests go through the system's proxy with the user's credentials.
        /// </summary>
        public void SetProxy()
        {
            IWebProxy proxy = WebRequest.GetSystemWebProxy();
            proxy.Credentials = CredentialCache.DefaultCredentials;
            WebRequest.DefaultWebProxy = proxy;
        }

        /// <summary>
        /// Lets paused crawls go on.
        /// </summary>
        public void Start()
        {
            _running.Set();
        }

        /// <summary>
        /// Crawls wait before their next page until Start or Stop.
        /// </summary>
        public void Pause()
        {
            _running.Reset();
        }

        /// <summary>
        /// Crawls running end before their next page, and the job processors stop.
        /// </summary>
        public void Stop()
        {
            Interlocked.Increment(ref _stops);
            _running.Set();
            if (Configuration.JobProcessors != null)
                Configuration.JobProcessors.ForEach(p => p.Stop());
        }

        public T GetAvailableCrawler<T>(CrawlerConfig config) where T : CrawlerBase, new()
        {
            lock (_crawlers)
            {
                T crawler = _crawlers.OfType<T>().FirstOrDefault(c => c.Config == config && c.State != CrawlerState.Crawling
                    && (c.Context == null || !c.Context.IsDesignerContext));
                if (crawler == null)
                {
                    crawler = new T { Config = config, Id = (_crawlers.Count + 1).ToString() };
                    _crawlers.Add(crawler);
                }
                return crawler;
            }
        }

        public Context CreateNewContext(SiteConfig siteConfig)
        {
            return new NewContext(siteConfig, null).CreateContext();
        }

        public void CrawlSite(Site site)
        {
            CrawlSite<Crawler>(site, CrawlerConfig);
        }

        public void CrawlSite<T>(Site site, CrawlerConfig config) where T : CrawlerBase, new()
        {
            SiteConfig siteConfig = site != null ? site.Parent as SiteConfig : SiteConfigManager.Config;
            int stops = _stops;
            IEnumerable<Site> sites = site != null ? new[] { site } : siteConfig != null ? siteConfig.Sites.ToArray() : new Site[0];
            Run(GetAvailableCrawler<T>(config), CreateNewContext(siteConfig), (crawler, context) =>
            {
                foreach (Page page in sites.SelectMany(s => s.Pages).Where(p => p.Enabled && p.IsStartPage))
                {
                    _running.WaitOne();
                    if (stops != _stops)
                        break;
                    crawler.CrawlPage(context, page.Name, page.Url, CrawlPageOptions.None);
                }
            });
        }

        public void CrawlPage(SiteConfig siteConfig, Page page, string url, Context context, CrawlerConfig config, Type crawlerType)
        {
            context.LoadSiteConfig(siteConfig);
            var crawler = (CrawlerBase)GetType().GetMethod("GetAvailableCrawler").MakeGenericMethod(crawlerType).Invoke(this, new object[] { config });
            Run(crawler, context, (c, ctx) => c.CrawlPage(ctx, page.Name, url, CrawlPageOptions.None));
        }

        /// <summary>
        /// Runs the crawl on a thread of its own: the crawler takes the context, the context is
        /// announced, the crawl runs, then the context is released and so is the crawler.
        /// </summary>
        private void Run(CrawlerBase crawler, Context context, Action<CrawlerBase, Context> crawl)
        {
            var thread = new Thread(() =>
            {
                try
                {
                    if (!crawler.Init(context))
                        return;
                    ContextManager.Add(context);
                    try
                    {
                        crawl(crawler, context);
                    }
                    finally
                    {
                        ContextManager.Release(context);
                        crawler.Release();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Crawl failed", ex);
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
    }
}
