/*
 * A log4net appender that renders each event to text and hands it to the main form's Logger.
 */
using log4net.Appender;
using log4net.Core;
using BelneVo.Core.Common;

namespace BelneVo.Designer
{
	public class DesignerLogFormAppender : AppenderSkeleton
	{
		protected override void Append(LoggingEvent loggingEvent)
		{
			if (Program.MainForm == null)
			{
				return;
			}

			// Off the form's thread, BeginInvoke queues the Logger call without waiting for it.
			if (Program.MainForm.InvokeRequired)
			{
				Program.MainForm.BeginInvoke(new LogEvent(Program.MainForm.Logger), this.RenderLoggingEvent(loggingEvent));
			}
			else
			{
				Program.MainForm.Logger(this.RenderLoggingEvent(loggingEvent));
			}
		}
	}
}
