namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the TableSection kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlTableSectionElement : IBrowserElement
    {
    }
}
