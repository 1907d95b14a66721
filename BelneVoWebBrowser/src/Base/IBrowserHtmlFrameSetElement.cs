namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the FrameSet kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlFrameSetElement : IBrowserElement
    {
    }
}
