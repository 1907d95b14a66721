/*
 * Shows rendered log messages in the crawler control on the main form, using BeginInvoke so the
 * logging thread does not wait on the form.
 */
using log4net.Appender;
using log4net.Core;
using BelneVo.Controls;
using BelneVo.Crawler.Process.Properties;

namespace BelneVo.Crawler.Process
{
    public class CrawlerLogFormAppender : AppenderSkeleton
    {
        #region Append

        protected override void Append(LoggingEvent loggingEvent)
        {
            if (MainForm.Instance == null)
            {
                return;
            }

            if (!Settings.Default.ShowLog)
            {
                return;
            }

            string msg = RenderLoggingEvent(loggingEvent);

            CrawlerItemControl crawlerItemControl = MainForm.Instance.crawlerItemControl1;

            // BeginInvoke needs a live window handle, so events are dropped while the control is
            // not yet created or is already disposed.
            if (crawlerItemControl == null || !crawlerItemControl.IsHandleCreated || crawlerItemControl.IsDisposed)
            {
                return;
            }

            crawlerItemControl.BeginInvoke(new LogEvent(crawlerItemControl.Logger), new object[] { msg });
        }

        private delegate void LogEvent(string s);

        #endregion
    }
}
