/*
 * Wraps a native base element as a browser base, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlBaseElement : GeckoElement, IBrowserHtmlBaseElement
	{
		public GeckoHtmlBaseElement(nsIDOMHTMLBaseElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
