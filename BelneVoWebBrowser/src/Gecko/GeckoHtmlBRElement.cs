/*
 * Wraps a native BR element as a browser BR, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlBRElement : GeckoElement, IBrowserHtmlBrElement
	{
		public GeckoHtmlBRElement(nsIDOMHTMLBRElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
