using System;
using System.Windows.Forms;
using BelneVo.Core.Classes;
using BelneVo.Core.Runtime;
using BelneVo.Core.Tree;

namespace BelneVo.Controls
{
    /// <summary>
    /// The crawler worker's window content: the browser tab, the log and the configuration
    /// tree of the site being crawled.
    /// </summary>
    public partial class CrawlerItemControl : UserControl
    {
        public CrawlerItemControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends a line to the log; runs on the UI thread.
        /// </summary>
        public void Logger(string message)
        {
            textBox_Log.AppendText(message.TrimEnd() + Environment.NewLine);
        }

        /// <summary>
        /// Shows the site configuration's tree as the tree configuration file describes it.
        /// </summary>
        public void CreateTree(string treeConfigFileName, SiteConfig siteConfig)
        {
            configTree1.Clear();
            if (siteConfig == null)
                return;
            var treeConfig = new TreeConfigManager(RuntimeFactory.GetRuntime()).Load(treeConfigFileName);
            new TreeConfigBuilder(siteConfig.Tree, treeConfig, null, configTree1).Build();
            new TreeControlBuilder(configTree1, treeConfig).Build();
        }
    }
}
