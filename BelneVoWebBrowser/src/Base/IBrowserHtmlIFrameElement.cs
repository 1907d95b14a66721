namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// IFrame element; Document comes from IBrowserHtmlFrameBase.
    /// </summary>
    public interface IBrowserHtmlIFrameElement : IBrowserElement, IBrowserHtmlFrameBase
    {
    }
}
