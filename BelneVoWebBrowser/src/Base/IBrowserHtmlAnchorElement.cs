/*
 * Adds a read-only Href to the element contract for anchors.
 */
namespace BelneVo.WebBrowser.Base
{
    public interface IBrowserHtmlAnchorElement : IBrowserElement
    {
        string Href { get; }      
    }
}
