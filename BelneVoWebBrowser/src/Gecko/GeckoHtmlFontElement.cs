/*
 * Wraps a native font element as a browser font, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlFontElement : GeckoElement, IBrowserHtmlFontElement
	{
		public GeckoHtmlFontElement(nsIDOMHTMLFontElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}

}
