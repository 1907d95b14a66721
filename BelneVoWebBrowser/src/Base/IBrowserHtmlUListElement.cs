namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the UList kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlUListElement : IBrowserElement
    {
    }
}
