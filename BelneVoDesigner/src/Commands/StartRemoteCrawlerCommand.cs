/*
 * Starts a remote crawl of the site with the runtime's current crawler config, first deleting
 * crawler logs and site output when the designer configuration asks for it. Undo does nothing.
 */
using System;
using System.Windows.Forms;
using log4net;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Interfaces;

namespace BelneVo.Designer.Commands
{
  public sealed class StartRemoteCrawlerCommand : DesignerCommand
  {
    private readonly Site _site;

    public StartRemoteCrawlerCommand(IDesigner designer, Site site)
      : base(designer)
    {
      _site = site;
    }

    public override string GetText()
    {
      return "Start remote crawler";
    }

    private static readonly ILog Log = LogManager.GetLogger(typeof(StartRemoteCrawlerCommand));

    protected override void ExecuteCore()
    {
      try
      {
        if (Designer.Configuration.DeleteCrawlerLogs)
        {
          Utils.DeleteCrawlerLogs();
        }

        // Output deletion is skipped when no site was given, but the crawl call still receives
        // that site.
        if (_site != null && Designer.Configuration.DeleteOutput)
        {
          _site.DeleteOutput();
        }

        var crawlerConfig = Designer.Runtime.CrawlerConfigManager.Config;
        Designer.Runtime.CrawlSite<RemoteCrawler>(_site, crawlerConfig);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
        Log.Error("", ex);
      }
    }

    protected override void UnExecuteCore()
    {
    }
  }
}
