/*
 * Bit flags for a page crawl; they combine, so ReCrawl | KeepDocumentLoaded is 3.
 */
using System;
using System.Runtime.Serialization;

namespace BelneVo.Shared
{
    [DataContract]
    [Flags]
    public enum CrawlPageOptions
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        ReCrawl = 1,
        [EnumMember]
        KeepDocumentLoaded = 2
    }
}
