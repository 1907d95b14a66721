namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// What the browser may download and run; applied with SetBrowserConfig.
    /// </summary>
    public class BrowserConfig
    {
        public bool Behaviors { get; set; }
        public bool ClientPull { get; set; }
        public bool DownloadActiveX { get; set; }
        public bool DownloadFrames { get; set; }
        public bool DownloadImages { get; set; }
        public bool DownloadJava { get; set; }
        public bool DownloadOnly { get; set; }
        public bool DownloadScripts { get; set; }
        public bool DownloadSounds { get; set; }
        public bool DownloadVideos { get; set; }
        public bool NoFrames { get; set; }
    }
}
