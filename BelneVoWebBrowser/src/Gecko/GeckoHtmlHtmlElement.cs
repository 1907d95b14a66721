/*
 * Wraps a native html element as a browser html element, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlHtmlElement : GeckoElement, IBrowserHtmlHtmlElement
	{
		public GeckoHtmlHtmlElement(nsIDOMHTMLHtmlElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
