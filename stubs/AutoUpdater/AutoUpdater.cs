// Stand-in for Conversive.AutoUpdater, the update check the designer runs at start; written from the project's
// calls. TryUpdate fetches ConfigUrl on a background thread, reads the version it names, compares it with the
// running program's version and reports through the events; a failed fetch raises OnAutoUpdateError.
using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Conversive.AutoUpdater
{
  public class AutoUpdateConfig
  {
    public string AvailableVersion { get; internal set; }
  }

  public class AutoUpdateConfigFileDownloadedEventArgs : EventArgs
  {
    public bool NewVersionAvailable { get; internal set; }
    public AutoUpdateConfig AutoUpdateConfig { get; internal set; }
  }

  public class AutoUpdateErrorEventArgs : EventArgs
  {
    public string Message { get; internal set; }
    public Exception Exception { get; internal set; }
  }

  public class AutoUpdateCompleteEventArgs : EventArgs
  {
  }

  public class AutoUpdater
  {
    public bool AutoDownload { get; set; }
    public bool AutoRestart { get; set; }
    public string ConfigUrl { get; set; }
    public bool Executable { get; set; }
    public Form DownloadForm { get; set; }
    public Form RestartForm { get; set; }

    public event EventHandler<AutoUpdateCompleteEventArgs> OnAutoUpdateComplete;
    public event EventHandler<AutoUpdateErrorEventArgs> OnAutoUpdateError;
    public event EventHandler<AutoUpdateConfigFileDownloadedEventArgs> OnConfigFileDownloaded;

    /// <summary>Returns at once; the check runs on a background thread, which raises the events.</summary>
    public void TryUpdate()
    {
      new Thread(Check) { IsBackground = true, Name = "AutoUpdater" }.Start();
    }

    /// <summary>The config is an XML file whose AvailableVersion element holds the newest version, e.g. 1.2.0.0.</summary>
    private void Check()
    {
      try
      {
        var doc = new XmlDocument();
        using (var client = new WebClient())
        {
          doc.LoadXml(client.DownloadString(ConfigUrl));
        }
        var config = new AutoUpdateConfig { AvailableVersion = doc.GetElementsByTagName("AvailableVersion")[0].InnerText.Trim() };
        var running = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
        OnConfigFileDownloaded?.Invoke(this, new AutoUpdateConfigFileDownloadedEventArgs
        {
          AutoUpdateConfig = config,
          NewVersionAvailable = new Version(config.AvailableVersion) > running
        });
        OnAutoUpdateComplete?.Invoke(this, new AutoUpdateCompleteEventArgs());
      }
      catch (Exception ex)
      {
        OnAutoUpdateError?.Invoke(this, new AutoUpdateErrorEventArgs { Message = "Update check failed: " + ex.Message, Exception = ex });
      }
    }
  }
}
