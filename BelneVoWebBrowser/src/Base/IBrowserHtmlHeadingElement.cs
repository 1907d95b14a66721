namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Heading kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlHeadingElement : IBrowserElement
    {
    }
}
