/*
 * Wraps a native directory element as a browser directory, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlDirectoryElement : GeckoElement, IBrowserHtmlDirectoryElement
	{
		public GeckoHtmlDirectoryElement(nsIDOMHTMLDirectoryElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
