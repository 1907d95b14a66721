/*
 * Wraps a native button element as a browser button, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlButtonElement : GeckoElement, IBrowserHtmlButtonElement
	{
		public GeckoHtmlButtonElement(nsIDOMHTMLButtonElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
