namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the TableCol kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlTableColElement : IBrowserElement
    {
    }
}
