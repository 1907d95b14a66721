namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Load state of the browser, in the order a page goes through them.
    /// </summary>
    public enum BrowserReadyState
    {
        Uninitialized,
        Loading,
        Loaded,
        Interactive,
        Complete
    }
}
