/*
 * Wraps a native div element as a browser div, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlDivElement : GeckoElement, IBrowserHtmlDivElement
	{
		public GeckoHtmlDivElement(nsIDOMHTMLDivElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
