namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Link kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlLinkElement : IBrowserElement
    {
    }
}
