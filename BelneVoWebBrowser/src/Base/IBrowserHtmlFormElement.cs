namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Form; Elements holds its controls, Submit and Reset act on the whole form.
    /// </summary>
    public interface IBrowserHtmlFormElement : IBrowserElement
    {
        string AcceptCharset { get; set; }
        string Action { get; set; }
        IBrowserElementCollection Elements { get; }
        string EncType { get; set; }
        int Length { get; }
        string Method { get; set; }
        string Name { get; set; }
        string Target { get; set; }
        void Reset();
        void Submit();
    }
}
