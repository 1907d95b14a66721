namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Script kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlScriptElement : IBrowserElement
    {
    }
}
