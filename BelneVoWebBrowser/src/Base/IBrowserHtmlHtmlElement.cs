namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Html kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlHtmlElement : IBrowserElement
    {
    }
}
