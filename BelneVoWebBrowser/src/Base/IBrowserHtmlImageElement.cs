/*
 * Adds a read-only MIME type to the element contract for images.
 */
namespace BelneVo.WebBrowser.Base
{
    public interface IBrowserHtmlImageElement : IBrowserElement 
    {
        string MimeType { get; }
    }
}
