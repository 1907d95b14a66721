namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Paragraph kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlParagraphElement : IBrowserElement
    {
    }
}
