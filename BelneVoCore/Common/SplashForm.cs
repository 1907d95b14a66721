using System.Drawing;
using System.Windows.Forms;

namespace BelneVo.Core.Common
{
    /// <summary>
    /// The window shown while the program starts, with the step it is at.
    /// </summary>
    public class SplashForm : Form
    {
        private readonly Label _status = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft };

        public SplashForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(420, 120);
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = Application.ProductName, Font = new Font(Font.FontFamily, 16), TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(_status);
        }

        /// <summary>
        /// The splash window once shown; null before.
        /// </summary>
        public static SplashForm Instance { get; private set; }

        public static void Display()
        {
            Instance = new SplashForm();
            Instance.Show();
            Application.DoEvents();
        }

        public void SetStatus(string text)
        {
            SetStatus(text, null);
        }

        public void SetStatus(string text, Image image)
        {
            _status.Text = (image == null ? "" : "      ") + text;
            _status.Image = image;
            Application.DoEvents();
        }
    }
}
