namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Mod kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlModElement : IBrowserElement
    {
    }
}
