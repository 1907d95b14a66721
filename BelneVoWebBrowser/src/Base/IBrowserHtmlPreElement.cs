namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Pre kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlPreElement : IBrowserElement
    {
    }
}
