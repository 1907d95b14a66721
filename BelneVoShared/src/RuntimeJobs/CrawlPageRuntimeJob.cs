/*
 * Runtime-side counterpart of the page crawl job: the same configuration, page, URL and option
 * fields, but derived from RuntimeJob, so it carries the runtime processor name. It has no UrlId.
 */
using System.Runtime.Serialization;
using BelneVo.Shared.Configuration;
using BelneVo.Utilities;

namespace BelneVo.Shared.RuntimeJobs
{
    [DataContract]
    public class CrawlPageRuntimeJob : RuntimeJob
    {
        [DataMember]
        public string CrawlerConfig { get; set; }

        [DataMember]
        public string SiteConfig { get; set; }

        [DataMember]
        public string PageName           { get; set; }

        [DataMember]
        public string Url                { get; set; }

        [DataMember]
        public CrawlPageOptions Options { get; set; }


        public CrawlPageRuntimeJob()
        {           
        }

    }
}
