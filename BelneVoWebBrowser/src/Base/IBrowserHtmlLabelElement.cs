namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Label kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlLabelElement : IBrowserElement
    {
    }
}
