using System;
using System.IO;
using BelneVo.Core.Common;
using BelneVo.Designer;
using Xunit;

namespace BelneVo.Tests
{
    /// <summary>The designer started and closed as Program does, each start in a program domain whose base is a copy
    /// of the designer's folder, where DesignerRuntime keeps its configurations.</summary>
    public class DesignerRuntimeTests
    {
        [Fact]
        public void CrawlerSettingsOutliveARestart()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(typeof(MainForm).Assembly.Location)))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            Ui.InProgramDomain(() => Assert.False(Restart()), folder);
            // Another crawler settings file named in the designer's settings is the one saved and loaded next.
            Ui.InProgramDomain(() => Assert.True(Restart("Other.CrawlerConfig")), folder);
            Ui.InProgramDomain(() => Assert.True(Restart()), folder);
            Directory.Delete(folder, true);
        }

        /// <summary>Gives LocalServices of the crawler settings loaded at start, and sets it before closing, after
        /// naming another crawler settings file in the designer's settings if one is given.</summary>
        static bool Restart(string crawlerConfigFileName = null)
        {
            SplashForm.Display();
            var form = new MainForm();
            form.Show();
            bool localServices = form.DesignerRuntime.Runtime.CrawlerConfig.LocalServices;
            if (crawlerConfigFileName != null)
                form.DesignerRuntime.Designer.Configuration.CrawlerConfigFileName = crawlerConfigFileName;
            form.DesignerRuntime.Runtime.CrawlerConfig.LocalServices = true;
            form.Close();
            return localServices;
        }
    }
}
