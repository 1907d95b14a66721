namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the OList kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlOListElement : IBrowserElement
    {
    }
}
