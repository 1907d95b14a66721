namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Font kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlFontElement : IBrowserElement
    {
    }
}
