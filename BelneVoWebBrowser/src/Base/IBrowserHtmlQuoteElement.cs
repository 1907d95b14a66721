namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Quote kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlQuoteElement : IBrowserElement
    {
    }
}
