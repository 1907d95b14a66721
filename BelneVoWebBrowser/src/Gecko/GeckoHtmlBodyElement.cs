/*
 * Wraps a native body element as a browser body, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlBodyElement : GeckoElement, IBrowserHtmlBodyElement
	{
		public GeckoHtmlBodyElement(nsIDOMHTMLBodyElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
