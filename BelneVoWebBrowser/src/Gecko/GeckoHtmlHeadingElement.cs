/*
 * Wraps a native heading element as a browser heading, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlHeadingElement : GeckoElement, IBrowserHtmlHeadingElement
	{
		public GeckoHtmlHeadingElement(nsIDOMHTMLHeadingElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
