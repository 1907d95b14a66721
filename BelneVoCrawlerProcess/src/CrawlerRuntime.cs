/*
 * Sets up the crawler process and links it to the main form. Init builds the runtime, reads the
 * crawler config id from the command line, then creates and initializes one crawler whose browser
 * sits in the form's browser tab. Last, it builds and starts the job processors. The order
 * matters: CreateCrawler needs Runtime, and the processors get a context that holds the created
 * Crawler. After that, crawler events update the form's status, its title and its config tree.
 */
using System;
using System.Windows.Forms;
using log4net;
using BelneVo.Controls;
using BelneVo.Core.Common;
using BelneVo.Core.Configuration;
using BelneVo.Core.Crawlers;
using BelneVo.Core.Events;
using BelneVo.Core.Interfaces;
using BelneVo.Core.JobStorages;
using BelneVo.Core.Runtime;
using BelneVo.Core.Runtime.Events;
using BelneVo.Core.Runtime.Jobs;
using BelneVo.Utilities;
using System.Diagnostics;
using BelneVo.Crawler.Process.Properties;

namespace BelneVo.Crawler.Process
{
    public sealed class CrawlerRuntime
    {
        public CrawlerRuntime(MainForm mainForm)
        {
            _mainForm = mainForm;
            // Each construction overwrites Instance, so it points to the most recently created
            // runtime.
            Instance = this;
        }

        private static readonly ILog Log = LogManager.GetLogger(typeof(CrawlerRuntime));

        private string _crawlerConfigId;

        public BelneVo.Core.Runtime.Crawler Crawler;

        public IRuntime Runtime;

        private readonly MainForm _mainForm;

        public static CrawlerRuntime Instance;

        /// <summary>
        /// Returns false when crawler creation fails or any step throws. Exceptions are logged and
        /// not rethrown, so false is the caller's only signal.
        /// </summary>
        public bool Init()
        {
            try
            {
                InitRuntime();

                // With no arguments, ParseCommandLine leaves the config id null, which makes
                // CreateCrawler build a new default CrawlerConfig.
                ParseCommandLine();
                if (!CreateCrawler())
                {
                    return false;
                }

                CreateJobProcessors();

                return true;
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }

            return false;
        }

        private bool ParseCommandLine()
        {
            string[] args = Environment.GetCommandLineArgs();
            // GetCommandLineArgs puts the executable path at element zero, so fewer than two
            // elements means the user passed no arguments.
            if (args.Length < 2)
            {
                return false;
            }

            var cmdLine = new ConsoleCmdLine();

            var cmdParaCrawlerConfig = new CmdLineString("crawlerconfig", false, "CrawlerConfig file");
            cmdLine.RegisterParameter(cmdParaCrawlerConfig);

            cmdLine.Parse(args);

            // The id takes whatever value the parser left in the parameter, which may be null or
            // empty when crawlerconfig was not given.
            _crawlerConfigId = cmdParaCrawlerConfig.Value;

            return true;
        }

        private bool CreateCrawler()
        {
            // A non-empty id loads a saved config through the runtime's config manager, and a null
            // or empty id builds a new one. Runtime must already be set by InitRuntime.
            CrawlerConfig crawlerConfig = string.IsNullOrEmpty(_crawlerConfigId)
                ? new CrawlerConfig()
                : Runtime.CrawlerConfigManager.Load(_crawlerConfigId);

            if (crawlerConfig.Plugins.Count == 0)
            {
                crawlerConfig.Plugins.FillDefaultList();
            }

            // The crawler's browser is hosted in the main form's browser tab, so the form and its
            // crawler control must exist before the crawler is requested.
            crawlerConfig.BrowserContainerForm = _mainForm;
            crawlerConfig.BrowserContainerControl = _mainForm.crawlerItemControl1.xtraTabPage_Browser;

            Crawler = Runtime.GetAvailableCrawler<BelneVo.Core.Runtime.Crawler>(crawlerConfig);

            // The crawler id is the current process id as text; for example, process 4312 gives
            // the id "4312".
            Crawler.Id = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();

            if (!Crawler.Init(new Context()))
            {
                return false;
            }

            // Handlers are attached only after a successful Init, so events raised during Init
            // reach none of the handlers below.
            RegisterEventHandlers();

            return true;
        }

        private static RuntimeConfiguration GetRuntimeConfigToUse()
        {
            var runtimeConfig = new RuntimeConfiguration();

            Log.Info("LocalServices=" + runtimeConfig.LocalServices);

            return runtimeConfig;
        }

        private void InitRuntime()
        {
            RuntimeConfiguration runtimeConfig = GetRuntimeConfigToUse();

            Runtime = RuntimeFactory.GetRuntime(runtimeConfig);

            if (Runtime == null)
            {
                Log.Error("Runtime host not found.");

                Application.Exit();
                return;
            }
            Runtime.Init();

            string s = Runtime.Configuration.GetXml();
            Log.Debug("Runtime.Configuration: " + s);
        }

        private void CreateJobProcessors()
        {
            // Processors are built only when the configuration defines none: for client jobs and
            // for runtime jobs, one reading from files and one from the web each.
            if (Runtime.Configuration.JobProcessors == null ||
                Runtime.Configuration.JobProcessors.Count == 0)
            {
                Runtime.Configuration.JobProcessors = new JobProcessorList
                {
                    new CrawlerJobProcessor
                    {
                        Name = "LocalCrawlerJobProcessor",
                        Storage = new FileJobStorage(),
                    },

                    new CrawlerJobProcessor
                    {
                        Name = "RemoteCrawlerJobProcessor",
                        Storage = new WebJobStorage(),
                    },

                    new RuntimeJobProcessor
                    {
                        Name = "LocalRuntimeJobProcessor",
                        Storage = new FileJobStorage(),
                    },

                    new RuntimeJobProcessor
                    {
                        Name = "RemoteRuntimeJobProcessor",
                        Storage = new WebJobStorage(),
                    }
                };
            }

            // Processors start only if the whole list initializes with a context that holds the
            // created crawler, so CreateCrawler must run first.
            if (Runtime.Configuration.JobProcessors.Init(new Context {Crawler = Crawler}))
            {
                Runtime.Configuration.JobProcessors.StartAll();
            }
        }

        private void InitTree()
        {
            if (!Settings.Default.ShowTree)
            {
                return;
            }

            // Invoke runs the tree build on the thread that owns the control and waits until it
            // finishes, so this method can be called from any thread.
            _mainForm.crawlerItemControl1.Invoke((MethodInvoker)delegate()
            {
                _mainForm.crawlerItemControl1.CreateTree(
                    CommonUtils.GetFileName("Crawler.TreeConfig"),
                    Crawler.Context.SiteConfig);
                _mainForm.crawlerItemControl1.configTree1.ExpandAll();
            });
        }

        private void RegisterEventHandlers()
        {
            Crawler.CrawlerReleased += Crawler_CrawlerReleased;
            Crawler.ContextChanged += Crawler_ContextChanged;
            Crawler.SiteConfigChanged += Crawler_SiteConfigChanged;
            Crawler.DocumentCompleted += Crawler_DocumentCompleted;
            Crawler.NavigateError += Crawler_NavigateError;
            Crawler.CrawlPageBegin += Crawler_CrawlPageBegin;
            Crawler.CrawlPageEnd += Crawler_CrawlPageEnd;
        }

        private void Crawler_CrawlPageBegin(object sender, CrawlPageBeginEventArgs e)
        {
            _mainForm.Status("Page crawling started: " + e.Url + " on page " + e.Page);
        }

        private void Crawler_CrawlPageEnd(object sender, CrawlPageEndEventArgs e)
        {
            _mainForm.Status("Page crawling ended");
        }

        private void Crawler_CrawlerReleased(object sender, CrawlerReleasedEventArgs e)
        {
            _mainForm.Status("Released");

            _mainForm.Invoke((MethodInvoker)delegate
            {
                _mainForm.Text = _mainForm.GetTitle() + " Released";
            });
        }

        /// <summary>
        /// A site config change and a context change both rebuild the tree from the crawler's
        /// current SiteConfig.
        /// </summary>
        private void Crawler_SiteConfigChanged(object sender, SiteConfigChangedEventArgs e)
        {
            InitTree();
        }

        private void Crawler_ContextChanged(object sender, ContextChangedEventArgs e)
        {
            InitTree();
        }

        private void Crawler_NavigateError(object sender, NavigateErrorEventArgs e)
        {
            _mainForm.Status("Navigation error " + e.StatusCode);
        }

        private void Crawler_DocumentCompleted(object sender, DocumentCompletedEventArgs e)
        {
            // A document without a URL gives no status message, but the title is refreshed on
            // every DocumentCompleted event, including ones with a null document.
            if (e.Document != null && e.Document.Url != null)
            {
                if (e.Document.IsMain)
                {
                    _mainForm.Status("Main document loaded: " + e.Document.Url);
                }
                else
                {
                    _mainForm.Status("Frame document loaded: " + e.Document.Url);
                }
            }

            _mainForm.SetTitle();
        }
    }
}
