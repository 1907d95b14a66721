namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Text node; no members beyond IBrowserNode.
    /// </summary>
    public interface IBrowserText : IBrowserNode
    {
    }
}
