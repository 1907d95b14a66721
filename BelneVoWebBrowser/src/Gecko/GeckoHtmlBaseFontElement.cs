/*
 * Wraps a native basefont element as a browser basefont, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlBaseFontElement : GeckoElement, IBrowserHtmlBaseFontElement
	{
		public GeckoHtmlBaseFontElement(nsIDOMHTMLBaseFontElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
