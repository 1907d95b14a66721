namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Comment kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlCommentElement : IBrowserElement
    {
    }
}
