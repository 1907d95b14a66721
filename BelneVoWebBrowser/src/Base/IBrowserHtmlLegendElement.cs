namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Legend kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlLegendElement : IBrowserElement
    {
    }
}
