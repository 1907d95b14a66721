using BelneVo.Core.Runtime;
using BelneVo.Shared;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Crawlers
{
    /// <summary>
    /// A crawler as a context knows it: it crawls pages in the context with its browser.
    /// </summary>
    public interface ICrawler
    {
        IAbstractWebBrowser Browser { get; }

        bool CrawlPage(Context ctx, string pageName, string url, CrawlPageOptions options);
    }
}
