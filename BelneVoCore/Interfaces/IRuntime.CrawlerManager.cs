using BelneVo.Core.Services;

namespace BelneVo.Core.Interfaces
{
    public partial interface IRuntime
    {
        /// <summary>
        /// The client of the crawler-manager server at Configuration.CrawlerManagerUrl.
        /// </summary>
        CrawlerManagerService CrawlerManagerService { get; }
    }
}
