using System;
using System.Diagnostics;
using BelneVo.Core.Common;
using BelneVo.Core.Crawler;
using BelneVo.Core.JobStorages;
using BelneVo.Core.Runtime;
using BelneVo.Shared;
using BelneVo.Shared.ClientJobs;
using BelneVo.Utilities;
using log4net;

namespace BelneVo.Core.Crawlers
{
    /// <summary>
    /// Crawls in a crawler process it starts: each page becomes a crawl-page job in the job folder
    /// the process's local job processor reads.
    /// </summary>
    public class RemoteCrawler : CrawlerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RemoteCrawler));

        public const string ProcessFileName = "BelneVo.Crawler.Process.exe";

        private readonly FileJobStorage _storage = new FileJobStorage();
        private Process _process;

        public override bool Init(Context context)
        {
            if (context == null)
                return false;
            Context = context;
            context.Crawler = this;
            if (_process == null || _process.HasExited)
            {
                var runtime = RuntimeFactory.GetRuntime();
                string configUrl = runtime == null ? null : runtime.CrawlerConfigManager.Url;
                try
                {
                    _process = Process.Start(CommonUtils.GetFileName(ProcessFileName),
                        string.IsNullOrEmpty(configUrl) ? "" : "-crawlerconfig \"" + configUrl + "\"");
                }
                catch (Exception ex)
                {
                    Log.Error("Cannot start " + ProcessFileName, ex);
                    State = CrawlerState.Error;
                    return false;
                }
            }
            State = CrawlerState.Ready;
            return true;
        }

        public override bool CrawlPage(Context ctx, string pageName, string url, CrawlPageOptions options)
        {
            var job = new CrawlPageClientJob
            {
                SiteConfig = Utils.SerializeObject(ctx.SiteConfig),
                PageName = pageName,
                Url = url,
                Options = options,
                Context = new JobContext { Data = new ContextData(ctx.Data) }
            };
            Url = url;
            if (_storage.StoreJob(job) == null)
                return false;
            Statistics.PageCount++;
            return true;
        }
    }
}
