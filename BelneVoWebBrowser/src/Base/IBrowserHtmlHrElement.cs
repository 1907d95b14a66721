namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Hr kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlHrElement : IBrowserElement
    {
    }
}
