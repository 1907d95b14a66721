namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Button kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlButtonElement : IBrowserElement
    {
    }
}
