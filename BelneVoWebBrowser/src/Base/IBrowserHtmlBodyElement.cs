namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Body kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlBodyElement : IBrowserElement
    {
    }
}
