using System;

namespace BelneVo.WebBrowser.InternetExplorer8.ExtendedWebBrowser
{
    /// <summary>
    /// Each command is a single bit, so several combine with OR; None is the empty set.
    /// </summary>
    [Flags]
    public enum BrowserCommands
    {
        None = 0x00000000,
        Home = 0x00000001,
        Search = 0x00000002,
        Back = 0x00000004,
        Forward = 0x00000008,
        Stop = 0x00000010,
        Reload = 0x00000020,
        Print = 0x00000040,
        PrintPreview = 0x00000080
    }

    /// <summary>
    /// Single-bit navigation context flags; None means no flag applies.
    /// </summary>
    [Flags]
    public enum UrlContext
    {
        None = 0x00000000,
        Unloading = 0x00000001,
        UserInited = 0x00000002,
        UserFirstInited = 0x00000004,
        OverrideKey = 0x00000008,
        ShowHelp = 0x00000010,
        HtmlDialog = 0x00000020,
        FromProxy = 0x00000040,
    }
}
