using BelneVo.Core.Configuration;
using BelneVo.Core.Crawler;
using BelneVo.Core.Runtime;
using BelneVo.Shared;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Crawlers
{
    /// <summary>
    /// Base of the crawlers: what the crawler list shows of one (Id, State, Url, Statistics) and
    /// the configuration and context it crawls with.
    /// </summary>
    public abstract class CrawlerBase : ICrawler
    {
        protected CrawlerBase()
        {
            State = CrawlerState.Created;
            Statistics = new CrawlerStatistics();
        }

        public string Id { get; set; }
        public CrawlerState State { get; protected set; }
        public string Url { get; protected set; }
        public CrawlerStatistics Statistics { get; private set; }

        /// <summary>
        /// Set by the runtime that hands the crawler out.
        /// </summary>
        public CrawlerConfig Config { get; set; }

        public Context Context { get; protected set; }

        public virtual IAbstractWebBrowser Browser
        {
            get { return null; }
        }

        public abstract bool Init(Context context);

        public abstract bool CrawlPage(Context ctx, string pageName, string url, CrawlPageOptions options);

        /// <summary>
        /// Ends the crawler's work; it can be handed out again.
        /// </summary>
        public virtual void Release()
        {
            State = CrawlerState.Released;
        }
    }
}
