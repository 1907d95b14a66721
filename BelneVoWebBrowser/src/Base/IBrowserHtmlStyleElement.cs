namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Style kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlStyleElement : IBrowserElement
    {
    }
}
