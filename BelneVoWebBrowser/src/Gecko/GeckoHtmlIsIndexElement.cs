/*
 * Wraps a native isindex element as a browser isindex, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlIsIndexElement : GeckoElement, IBrowserHtmlIsIndexElement
	{
		public GeckoHtmlIsIndexElement(nsIDOMHTMLIsIndexElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}

}
