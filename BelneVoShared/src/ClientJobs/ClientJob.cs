/*
 * Defines the client-side job family. ClientJob stamps a fixed processor type name on every job
 * built with new, and the subclasses inherit it through their empty constructors.
 * BrowserShotClientJob and InitClientJob add no data and differ only by type. PostDataClientJob
 * carries a crawler configuration, a URL and a raw byte payload.
 */
using System.Runtime.Serialization;

namespace BelneVo.Shared.ClientJobs
{
    [DataContract]
    public class ClientJob : Job
    {        
        public ClientJob()
        {
            ProcessorType = "BelneVo.Crawler.Process.CrawlerJobProcessor";
        }
    }

    [DataContract]
    public class BrowserShotClientJob : ClientJob
    {
        public BrowserShotClientJob()
        {
        }
    }

    [DataContract]
    public class InitClientJob : ClientJob
    {
        public InitClientJob()
        {
        }
    }

    [DataContract]
    public class PostDataClientJob : ClientJob
    {
        [DataMember]
        public string CrawlerConfig { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public byte[] Data { get; set; }

        public PostDataClientJob()
        {
        }
    }
}
