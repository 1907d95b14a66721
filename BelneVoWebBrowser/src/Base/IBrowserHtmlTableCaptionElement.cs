namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the TableCaption kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlTableCaptionElement : IBrowserElement
    {
    }
}
