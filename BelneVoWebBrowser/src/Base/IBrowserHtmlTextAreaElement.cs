namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Text area; its text is read and written through IValueHtmlElement.
    /// </summary>
    public interface IBrowserHtmlTextAreaElement : IBrowserElement, IValueHtmlElement
    {
    }
}
