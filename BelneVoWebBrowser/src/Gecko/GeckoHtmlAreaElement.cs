/*
 * Wraps a native area element as a browser area, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlAreaElement : GeckoElement, IBrowserHtmlAreaElement
	{
		public GeckoHtmlAreaElement(nsIDOMHTMLAreaElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
