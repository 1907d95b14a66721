using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Common;
using BelneVo.Core.Crawler;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Engine;
using BelneVo.Core.Runtime.Events;
using BelneVo.Shared;
using BelneVo.Utilities;
using BelneVo.WebBrowser.Base;
using log4net;

namespace BelneVo.Core.Runtime
{
    /// <summary>
    /// Crawls pages with a browser: the configuration's BrowserToUse, else one created by class
    /// name and shown in the configuration's BrowserContainerControl. Without a browser it logs
    /// it, goes to the Error state and every crawl ends without a page. Page loads are awaited, so
    /// crawls run off the browser's thread; the browser is used through its Invoke.
    /// </summary>
    public class Crawler : CrawlerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Crawler));

        /// <summary>
        /// Longest wait for a page to load.
        /// </summary>
        private const int LoadTimeoutMs = 60000;

        private readonly ManualResetEvent _loaded = new ManualResetEvent(false);
        private IAbstractWebBrowser _browser;
        private string _navigateError;

        public event EventHandler<CrawlerReleasedEventArgs> CrawlerReleased;
        public event EventHandler<ContextChangedEventArgs> ContextChanged;
        public event EventHandler<SiteConfigChangedEventArgs> SiteConfigChanged;
        public event EventHandler<DocumentCompletedEventArgs> DocumentCompleted;
        public event EventHandler<NavigateErrorEventArgs> NavigateError;
        public event EventHandler<CrawlPageBeginEventArgs> CrawlPageBegin;
        public event EventHandler<CrawlPageEndEventArgs> CrawlPageEnd;

        public override IAbstractWebBrowser Browser
        {
            get { return _browser; }
        }

        /// <summary>
        /// Takes the context and, the first time, the browser. False only for no context: a crawler
        /// without a browser is still initialised, in the Error state.
        /// </summary>
        public override bool Init(Context context)
        {
            if (context == null)
                return false;
            SetContext(context);
            State = _browser != null || CreateBrowser() ? CrawlerState.Ready : CrawlerState.Error;
            return true;
        }

        private bool CreateBrowser()
        {
            Control container = Config == null ? null : Config.BrowserContainerControl;
            if (container != null && container.InvokeRequired)
                return (bool)container.Invoke(new Func<bool>(CreateBrowser));

            string className = Utils.GetHighestIeBrowserClass();
            _browser = Config != null && Config.BrowserToUse != null
                ? Config.BrowserToUse
                : Factory.CreateItem<IAbstractWebBrowser>(className);
            if (_browser == null)
            {
                Log.Error("Cannot create the browser " + className + ": the crawler has no page");
                return false;
            }
            if (container != null && _browser != Config.BrowserToUse)
            {
                _browser.Control.Dock = DockStyle.Fill;
                container.Controls.Add(_browser.Control);
            }
            _browser.DocumentCompleted += Browser_DocumentCompleted;
            _browser.NavigateError += Browser_NavigateError;
            return true;
        }

        private void SetContext(Context context)
        {
            bool siteConfigChanged = Context == null || Context.SiteConfig != context.SiteConfig;
            Context = context;
            context.Crawler = this;
            ContextChanged.Raise(this, new ContextChangedEventArgs());
            if (siteConfigChanged)
                SiteConfigChanged.Raise(this, new SiteConfigChangedEventArgs());
        }

        private bool HasBrowser()
        {
            if (_browser != null)
                return true;
            Log.Error("Crawler " + Id + " has no browser");
            State = CrawlerState.Error;
            return false;
        }

        private void OnBrowserThread(Action action)
        {
            if (_browser.InvokeRequired)
                _browser.Invoke(action);
            else
                action();
        }

        public bool Navigate(string url)
        {
            return Load(url, () => _browser.Navigate(url));
        }

        public bool PostData(string url, byte[] data)
        {
            return Load(url, () => _browser.PostData(url, data));
        }

        /// <summary>
        /// Starts the load and waits for the main document or an error.
        /// </summary>
        private bool Load(string url, Action start)
        {
            if (!HasBrowser())
                return false;
            Url = url;
            _navigateError = null;
            _loaded.Reset();
            OnBrowserThread(start);
            if (!WaitLoaded())
            {
                Log.Error("Loading " + url + " timed out");
                return false;
            }
            if (_navigateError != null)
            {
                Log.Error("Loading " + url + " failed: " + _navigateError);
                return false;
            }
            return true;
        }

        private bool WaitLoaded()
        {
            if (_browser.InvokeRequired)
                return _loaded.WaitOne(LoadTimeoutMs);
            // On the browser's own thread the page only loads while its messages are handled.
            DateTime end = DateTime.Now.AddMilliseconds(LoadTimeoutMs);
            while (!_loaded.WaitOne(50))
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
            }
            return true;
        }

        private void Browser_DocumentCompleted(object sender, BrowserWebBrowserDocumentCompletedEventArgs e)
        {
            IBrowserDocument document = e.Document;
            if (document != null && document.IsMain)
            {
                if (Context != null)
                    Context.Document = document;
                if (document.DocumentElement != null)
                    Statistics.DownloadedBytes += Encoding.UTF8.GetByteCount(document.DocumentElement.OuterHtml ?? "");
                _loaded.Set();
            }
            DocumentCompleted.Raise(this, new DocumentCompletedEventArgs(document));
        }

        private void Browser_NavigateError(object sender, BrowserWebBrowserNavigateErrorEventArgs e)
        {
            _navigateError = e.StatusCode;
            NavigateError.Raise(this, new NavigateErrorEventArgs(e.StatusCode));
            _loaded.Set();
        }

        /// <summary>
        /// Loads the url (null: the page already loaded, which ReCrawl loads again) and runs the
        /// named page's actions on it in the context, whose records are then flushed. Without
        /// KeepDocumentLoaded the browser's page is unloaded after the crawl. True when the
        /// actions ran.
        /// </summary>
        public override bool CrawlPage(Context ctx, string pageName, string url, CrawlPageOptions options)
        {
            if (ctx != Context)
                SetContext(ctx);
            Page page = ctx.SiteConfig == null
                ? null
                : ctx.SiteConfig.Sites.SelectMany(s => s.Pages).FirstOrDefault(p => p.Name == pageName);
            State = CrawlerState.Crawling;
            CrawlPageBegin.Raise(this, new CrawlPageBeginEventArgs(url, page));
            bool ok = false;
            try
            {
                if (page == null)
                    Log.Error("No page " + pageName + " in the site configuration");
                else if (HasBrowser() && (url != null ? Navigate(url)
                    : (options & CrawlPageOptions.ReCrawl) == 0 || Load(Url, () => _browser.Reload())))
                {
                    ok = ExecuteActions(ctx, page);
                    Statistics.PageCount++;
                }
                ctx.RecordStorage.Flush(ctx);
                if ((options & CrawlPageOptions.KeepDocumentLoaded) == 0 && _browser != null)
                    OnBrowserThread(() => _browser.Navigate("about:blank"));
            }
            catch (Exception ex)
            {
                Log.Error("Crawling page " + pageName + " failed", ex);
            }
            if (State == CrawlerState.Crawling)
                State = CrawlerState.Ready;
            CrawlPageEnd.Raise(this, new CrawlPageEndEventArgs());
            return ok;
        }

        private bool ExecuteActions(Context ctx, Page page)
        {
            bool ok = false;
            OnBrowserThread(() =>
            {
                ctx.Page = page;
                ctx.Document = _browser.Document;
                var engine = ActionEngine.Create(ctx, ctx.Document);
                if (engine != null && engine.InitActions(page))
                {
                    engine.ExecuteActions(false);
                    ok = true;
                }
            });
            return ok;
        }

        public override void Release()
        {
            base.Release();
            CrawlerReleased.Raise(this, new CrawlerReleasedEventArgs());
        }
    }
}
