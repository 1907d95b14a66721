namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Head kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlHeadElement : IBrowserElement
    {
    }
}
