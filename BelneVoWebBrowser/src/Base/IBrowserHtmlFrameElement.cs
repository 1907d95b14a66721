namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Frame element; Document comes from IBrowserHtmlFrameBase.
    /// </summary>
    public interface IBrowserHtmlFrameElement : IBrowserElement, IBrowserHtmlFrameBase
    {
    }
}
