using System;
using System.Windows.Forms;
using log4net;

namespace BelneVo.Crawler.Process
{
    /// <summary>
    /// The crawler worker's window: the crawler's browser, log and tree, a status line, and a
    /// button that opens AddJobForm.
    /// </summary>
    public partial class MainForm : Form
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MainForm));

        public static MainForm Instance;

        private readonly CrawlerRuntime _crawlerRuntime;

        public MainForm()
        {
            InitializeComponent();
            Instance = this;
            _crawlerRuntime = new CrawlerRuntime(this);
        }

        /// <summary>
        /// The runtime starts once the window is shown, as the crawler puts its browser into it.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            Log.Info("Crawler process starting");
            if (_crawlerRuntime.Init())
            {
                Status("Ready");
            }
            else
            {
                Log.Error("Crawler process could not be initialised");
                Status("Init failed, see log");
            }
            SetTitle();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_crawlerRuntime.Runtime != null)
            {
                _crawlerRuntime.Runtime.Stop();
            }
        }

        private void toolStripButton_AddJob_Click(object sender, EventArgs e)
        {
            new AddJobForm().Show(this);
        }

        /// <summary>
        /// Shows the text in the status line; may be called from any thread.
        /// </summary>
        public void Status(string text)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { Status(text); });
                return;
            }
            toolStripStatusLabel1.Text = text;
        }

        public string GetTitle()
        {
            BelneVo.Core.Runtime.Crawler crawler = _crawlerRuntime.Crawler;
            return "BelneVo Crawler" + (crawler == null ? "" : " " + crawler.Id);
        }

        /// <summary>
        /// Shows the crawler's id and URL in the title; may be called from any thread.
        /// </summary>
        public void SetTitle()
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)SetTitle);
                return;
            }
            BelneVo.Core.Runtime.Crawler crawler = _crawlerRuntime.Crawler;
            Text = GetTitle() + (crawler == null || string.IsNullOrEmpty(crawler.Url) ? "" : " - " + crawler.Url);
        }
    }
}
