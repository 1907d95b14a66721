namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Li kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlLiElement : IBrowserElement
    {
    }
}
