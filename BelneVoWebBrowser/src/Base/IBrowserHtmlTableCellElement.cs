namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the TableCell kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlTableCellElement : IBrowserElement
    {
    }
}
