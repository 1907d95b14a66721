namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the BaseFont kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlBaseFontElement : IBrowserElement
    {
    }
}
