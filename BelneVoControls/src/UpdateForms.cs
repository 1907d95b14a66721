using System;
using System.Windows.Forms;
using Conversive.AutoUpdater;

namespace BelneVo.Controls
{
    /// <summary>
    /// Shown by the updater while it downloads a new version; it closes when the updater
    /// reports completion or an error.
    /// </summary>
    public class UpdateForm : Form
    {
        public UpdateForm(AutoUpdater updater)
        {
            Controls.Add(new Label { Text = "Downloading the new version, please wait...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom });
            ClientSize = new System.Drawing.Size(360, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Update";
            updater.OnAutoUpdateComplete += delegate { CloseFromAnyThread(); };
            updater.OnAutoUpdateError += delegate { CloseFromAnyThread(); };
        }

        private void CloseFromAnyThread()
        {
            // The updater reports from its own thread.
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke((MethodInvoker)Close);
        }
    }

    /// <summary>
    /// Asks whether to restart the program now that the update is installed.
    /// </summary>
    public class UpdateRestartForm : Form
    {
        public UpdateRestartForm(AutoUpdater updater)
        {
            var restart = new Button { Text = "Restart now", Width = 100, Left = 140, Top = 60 };
            var later = new Button { Text = "Later", Width = 100, Left = 250, Top = 60, DialogResult = DialogResult.Cancel };
            restart.Click += delegate { Application.Restart(); };
            later.Click += delegate { Close(); };
            Controls.Add(new Label { Text = "The update has been installed. Restart the program to use the new version.", Left = 12, Top = 12, Width = 340, Height = 40 });
            Controls.Add(restart);
            Controls.Add(later);
            AcceptButton = restart;
            CancelButton = later;
            ClientSize = new System.Drawing.Size(362, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Update";
        }
    }
}
