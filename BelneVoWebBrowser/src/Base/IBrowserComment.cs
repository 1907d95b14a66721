namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Comment node; no members beyond IBrowserNode.
    /// </summary>
    public interface IBrowserComment : IBrowserNode
    {
    }
}
