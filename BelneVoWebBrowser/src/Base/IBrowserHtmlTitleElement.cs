namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Title kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlTitleElement : IBrowserElement
    {
    }
}
