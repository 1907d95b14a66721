namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Directory kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlDirectoryElement : IBrowserElement
    {
    }
}
