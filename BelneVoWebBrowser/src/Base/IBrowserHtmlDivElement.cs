namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Div kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlDivElement : IBrowserElement
    {
    }
}
