namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Menu kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlMenuElement : IBrowserElement
    {
    }
}
