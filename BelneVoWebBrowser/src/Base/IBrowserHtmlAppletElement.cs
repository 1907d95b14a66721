namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Applet kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlAppletElement : IBrowserElement
    {
    }
}
