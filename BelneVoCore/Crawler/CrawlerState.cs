namespace BelneVo.Core.Crawler
{
    /// <summary>
    /// Where a crawler stands; the crawler list shows it.
    /// </summary>
    public enum CrawlerState
    {
        Created,
        Ready,
        Crawling,
        Error,
        Released
    }

    /// <summary>
    /// What a crawler has done so far.
    /// </summary>
    public class CrawlerStatistics
    {
        public uint PageCount { get; set; }
        public long DownloadedBytes { get; set; }
    }
}
