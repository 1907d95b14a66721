namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the FieldSet kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlFieldSetElement : IBrowserElement
    {
    }
}
