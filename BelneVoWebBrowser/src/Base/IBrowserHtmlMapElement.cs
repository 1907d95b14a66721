namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Map kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlMapElement : IBrowserElement
    {
    }
}
