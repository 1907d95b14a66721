namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Area kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlAreaElement : IBrowserElement
    {
    }
}
