/*
 * Starts the designer application by logging its version, hooking UI-thread and AppDomain-level
 * exception handlers, and setting WinForms rendering defaults. It then runs an update check before
 * showing the splash form and running MainForm's message loop. The check configures an updater
 * that downloads on its own but does not restart, with its own dialogs and three event handlers.
 * Both exception paths end in one handler that closes any splash form, shows the full exception
 * text and logs it as fatal.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Conversive.AutoUpdater;
using BelneVo.Controls;
using BelneVo.Core.Common;

namespace BelneVo.Designer
{
    static class Program
    {
        public static MainForm MainForm;
        private static readonly ILog Log = LogManager.GetLogger(typeof(Program));

        private static void AutoUpdate()
        {
            Log.Info("AutoUpdate check started");

            // AutoRestart is false, so the running program is not restarted by the updater itself.
            AutoUpdater updater = new AutoUpdater
            {
                AutoDownload = true,
                AutoRestart = false,
                ConfigUrl = "https://updates.example/install/BelneVo.Designer.UpdateVersion.xml",
                Executable = true,
            };

            updater.DownloadForm = new UpdateForm(updater);
            updater.RestartForm = new UpdateRestartForm(updater);

            updater.OnAutoUpdateComplete += AutoUpdater_OnAutoUpdateComplete;
            updater.OnAutoUpdateError += AutoUpdater_OnAutoUpdateError;
            updater.OnConfigFileDownloaded += AutoUpdater_OnConfigFileDownloaded;

            updater.TryUpdate();
        }

        private static void AutoUpdater_OnConfigFileDownloaded(object sender, AutoUpdateConfigFileDownloadedEventArgs e)
        {
            if (e.NewVersionAvailable)
            {
                // The box only informs the user; its OK button has no handler here.
                MessageBox.Show("New version is available: " + e.AutoUpdateConfig.AvailableVersion + ". Click OK to update.");
            }
        }

        private static void AutoUpdater_OnAutoUpdateError(object sender, AutoUpdateErrorEventArgs e)
        {
            Log.Error("AutoUpdate error: " + e.Message);

            // The inner exception message is logged only when it adds text beyond e.Message, so
            // the same text is not written twice.
            if (e.Exception != null && e.Exception.Message != e.Message)
            {
                Log.Error(e.Exception.Message);
            }
        }

        private static void AutoUpdater_OnAutoUpdateComplete(object sender, AutoUpdateCompleteEventArgs e)
        {
            Log.Info("AutoUpdate completed");
        }

        /// <summary>
        /// WinForms needs the UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Log.Info("Program started: " + Utils.GetVersion());
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.EnableVisualStyles();
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.SetCompatibleTextRenderingDefault(false);

            // AutoUpdate creates forms, so it has to follow SetCompatibleTextRenderingDefault,
            // which may only run before the first window exists.
            AutoUpdate();

            SplashForm.Display();
            MainForm = new MainForm();
            Application.Run(MainForm);
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            CommonExceptionHandler(sender, e.Exception);
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            CommonExceptionHandler(sender, (Exception)e.ExceptionObject);
        }

        static void CommonExceptionHandler(object sender, Exception ex)
        {
            // A failure during startup can leave the splash form open, so it is closed before the
            // error box appears.
            if (SplashForm.Instance != null)
            {
                SplashForm.Instance.Close();
            }

            MessageBox.Show(ex.ToString(), "Fatal exception occured, see log for details!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The log message is empty because the exception carries all the details.
            Log.Fatal("", ex);
        }
    }
}
