namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the IsIndex kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlIsIndexElement : IBrowserElement
    {
    }
}
