/*
 * Turns on designer actions and starts a local crawler for the site in the page crawlers view.
 * Undo stops that crawler.
 */
using BelneVo.Controls.PageCrawlersView;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Designer.Controller;

namespace BelneVo.Designer.Commands
{
  public sealed class StartLocalCrawlerCommand : DesignerCommand
  {
    private readonly Site _site;
    private LocalCrawler _localCrawler;

    public StartLocalCrawlerCommand(IDesigner designer, Site site)
      : base(designer)
    {
      _site = site;
    }

    public override string GetText()
    {
      return "Start local crawler";
    }

    protected override void ExecuteCore()
    {
      Designer.AllowActions = true;
      // The cast requires the designer's view to be a PageCrawlersView; any other type throws
      // InvalidCastException.
      _localCrawler = new LocalCrawler((PageCrawlersView)Designer.PageCrawlersView, _site);
      _localCrawler.Start();
    }

    protected override void UnExecuteCore()
    {
      _localCrawler.Stop();
    }
  }
}
