namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Meta kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlMetaElement : IBrowserElement
    {
    }
}
