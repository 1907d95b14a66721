namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Object kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlObjectElement : IBrowserElement
    {
    }
}
