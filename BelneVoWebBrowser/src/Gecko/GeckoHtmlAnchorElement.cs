/*
 * Wraps a native anchor element as a browser anchor, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlAnchorElement : GeckoElement, IBrowserHtmlAnchorElement
	{
		public GeckoHtmlAnchorElement(nsIDOMHTMLAnchorElement nativeHtmlElement)
			: base(nativeHtmlElement) {

		}
	}
}
