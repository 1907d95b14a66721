using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using BelneVo.Core.Common;
using BelneVo.Utilities;

namespace BelneVo.Crawler.Process
{
    static class Program
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// Options: -crawlerconfig file (read by CrawlerRuntime).
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Crawler.log4net.config sends the log to the console and, through CrawlerLogFormAppender, to the window;
            // it has a name of its own, as remote crawls start the worker in the designer's folder.
            XmlConfigurator.Configure(new FileInfo(CommonUtils.GetFileName("Crawler.log4net.config")));
            Log.Info("Crawler process started: " + Utils.GetVersion());
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.EnableVisualStyles();
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainForm());
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Log.Fatal("", e.Exception);
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Log.Fatal("", (Exception)e.ExceptionObject);
        }
    }
}
