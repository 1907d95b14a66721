/*
 * Describes one page crawl sent to a client: configuration texts, the target URL and page name,
 * plus option flags.
 */
using System.Runtime.Serialization;
using BelneVo.Shared.Configuration;
using BelneVo.Utilities;

namespace BelneVo.Shared.ClientJobs
{
    [DataContract]
    public class CrawlPageClientJob : ClientJob
    {
        [DataMember]
        public string CrawlerConfig { get; set; }

        [DataMember]
        public string SiteConfig { get; set; }

        [DataMember]
        public string Url { get; set; }


        /// <summary>
        /// Left out of serialized output when 0, so a receiver reads 0 either way.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ulong UrlId { get; set; }

        [DataMember]
        public string PageName           { get; set; }

        /// <summary>
        /// Defaults to None; ReCrawl and KeepDocumentLoaded combine as flags.
        /// </summary>
        [DataMember]
        public CrawlPageOptions Options { get; set; }


        public CrawlPageClientJob()
        {
        }


    }
}
