namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Cache strategy for a reload.
    /// </summary>
    public enum BrowserLoadFlag
    {
        Normal,
        IfExpired,
        Completely,
        IgnoreCache
    }
}
