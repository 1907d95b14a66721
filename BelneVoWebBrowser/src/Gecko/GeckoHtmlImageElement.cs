/*
 * Wraps a native image element, and its MimeType returns an empty string rather than any value
 * read from the element.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlImageElement : GeckoElement, IBrowserHtmlImageElement
	{
		public GeckoHtmlImageElement(nsIDOMHTMLImageElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}

		nsIDOMHTMLImageElement img
		{
			get { return this.DomObject as nsIDOMHTMLImageElement; }
		}

		public string MimeType
		{
			get { return ""; }
		}
	}
}
