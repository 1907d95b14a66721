namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Base kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlBaseElement : IBrowserElement
    {
    }
}
