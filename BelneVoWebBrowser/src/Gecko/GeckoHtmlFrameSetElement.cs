/*
 * Wraps a native frameset element as a browser frameset, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlFrameSetElement : GeckoElement, IBrowserHtmlFrameSetElement
	{
		public GeckoHtmlFrameSetElement(nsIDOMHTMLFrameSetElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
