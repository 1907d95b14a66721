/*
 * Gives access to the document inside a frame; it does not extend IBrowserElement.
 */
namespace BelneVo.WebBrowser.Base
{
    public interface IBrowserHtmlFrameBase
    {
        IBrowserDocument Document { get; }        
    }
}
