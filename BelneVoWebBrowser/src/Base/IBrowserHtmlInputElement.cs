namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Input control; the current value is IBrowserElement.Value.
    /// </summary>
    public interface IBrowserHtmlInputElement : IBrowserElement
    {
        string Accept { get; set; }
        string AccessKey { get; set; }
        string Align { get; set; }
        string Alt { get; set; }
        bool Checked { get; set; }
        bool DefaultChecked { get; set; }
        string DefaultValue { get; set; }
        bool Disabled { get; set; }
        IBrowserHtmlFormElement Form { get; }
        int MaxLength { get; set; }
        string Name { get; set; }
        bool ReadOnly { get; set; }
        int Size { get; set; }
        string Src { get; set; }
        string Type { get; set; }
        string UseMap { get; set; }
        void Select();
    }
}
