namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the NoScript kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlNoScriptElement : IBrowserElement
    {
    }
}
