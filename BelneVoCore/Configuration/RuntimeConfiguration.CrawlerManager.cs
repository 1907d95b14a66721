namespace BelneVo.Core.Configuration
{
    public partial class RuntimeConfiguration
    {
        /// <summary>
        /// Where the crawler-manager service is reached.
        /// </summary>
        public string CrawlerManagerUrl { get; set; } = "http://localhost:8731/BelneVo/CrawlerManager";
    }
}
