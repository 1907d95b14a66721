/*
 * Wraps a crawler and exposes its id, state text, URL, page count and downloaded bytes as
 * read-only properties. Each getter reads the crawler again, so the values follow the crawler's
 * current state.
 */
using BelneVo.Core.Crawlers;

namespace BelneVo.Controls.PageCrawlersView
{
    public class PageCrawlerItem
    {
        public PageCrawlerItem(CrawlerBase crawler)
        {
            Crawler = crawler;
        }

        /// <summary>
        /// Only this class or a subclass can set this. The other getters, except SiteName,
        /// dereference it, so a null crawler makes them throw.
        /// </summary>
        public CrawlerBase Crawler
        {
            get;
            protected set;
        }

        public string SiteName
        {
            // Always returns an empty string and does not read the crawler.
            get { return ""; }
        }

        public string Id
        {
            get { return Crawler.Id; }
        }

        public string State
        {
            get { return Crawler.State.ToString(); }
        }

        public string Url
        {
            get { return Crawler.Url; }
        }

        public uint PageCount
        {
            get { return Crawler.Statistics.PageCount; }
        }

        public double DownloadedBytes
        {
            get { return Crawler.Statistics.DownloadedBytes; }
        }
    }
}
