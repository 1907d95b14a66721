namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Embed kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlEmbedElement : IBrowserElement
    {
    }
}
