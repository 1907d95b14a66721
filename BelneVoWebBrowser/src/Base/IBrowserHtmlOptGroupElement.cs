namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the OptGroup kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlOptGroupElement : IBrowserElement
    {
    }
}
