namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Kind of a style sheet rule, by the CSS rule type codes.
    /// </summary>
    public enum BrowserRuleType
    {
        Unknown = 0,
        Style = 1,
        Charset = 2,
        Import = 3,
        Media = 4,
        FontFace = 5,
        Page = 6
    }
}
