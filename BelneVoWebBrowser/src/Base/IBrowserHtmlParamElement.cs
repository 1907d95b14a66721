namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Param kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlParamElement : IBrowserElement
    {
    }
}
