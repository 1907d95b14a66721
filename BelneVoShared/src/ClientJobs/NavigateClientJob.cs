/*
 * A client job asking for navigation to a URL under a given crawler configuration, marked
 * [Serializable] as well as a data contract.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BelneVo.Shared.ClientJobs
{
    [Serializable]
    [DataContract]
    public class NavigateClientJob : ClientJob
    {
        [DataMember]
        public string CrawlerConfig { get; set; }

        /// <summary>
        /// Category groups Url under "Main" in property grids.
        /// </summary>
        [Category("Main")]
        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// Hidden from IntelliSense and written as an XML attribute by XmlSerializer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [XmlAttribute]
        [DataMember]
        public ulong UrlId { get; set; }

        public NavigateClientJob()
        {
        }

        /// <summary>
        /// Stores both values as given; null is accepted for either.
        /// </summary>
        public NavigateClientJob(string url, string crawlerConfig)
        {
            CrawlerConfig = crawlerConfig;
            Url = url;
        }
    }
}
