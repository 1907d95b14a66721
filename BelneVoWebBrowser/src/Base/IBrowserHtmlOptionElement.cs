namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Option of a select box; the value is IBrowserElement.Value.
    /// </summary>
    public interface IBrowserHtmlOptionElement : IBrowserElement
    {
        bool DefaultSelected { get; set; }
        bool Disabled { get; set; }
        IBrowserHtmlFormElement Form { get; }
        int Index { get; }
        string Label { get; set; }
        bool Selected { get; set; }
        string Text { get; set; }
    }
}
