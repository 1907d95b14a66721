/*
 * Wraps a native HR element as a browser HR, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlHrElement : GeckoElement, IBrowserHtmlHrElement
	{
		public GeckoHtmlHrElement(nsIDOMHTMLHRElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{
		}
	}


}
