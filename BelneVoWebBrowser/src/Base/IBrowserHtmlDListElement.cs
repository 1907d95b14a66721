namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the DList kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlDListElement : IBrowserElement
    {
    }
}
