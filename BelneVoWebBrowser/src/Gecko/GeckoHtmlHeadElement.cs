/*
 * Wraps a native head element as a browser head, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlHeadElement : GeckoElement, IBrowserHtmlHeadElement
	{
		public GeckoHtmlHeadElement(nsIDOMHTMLHeadElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
