namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    /// <summary>
    /// Change notifications of a document; a CommonIeDocument only keeps a reference to one.
    /// </summary>
    public class ChangeSink
    {
    }
}
