/*
 * Wraps a native DList element as a browser DList, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlDListElement : GeckoElement, IBrowserHtmlDListElement
	{
		public GeckoHtmlDListElement(nsIDOMHTMLDListElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
