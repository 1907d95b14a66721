/*
 * Wraps a native embed element as a browser embed, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlEmbedElement : GeckoElement, IBrowserHtmlEmbedElement
	{
		public GeckoHtmlEmbedElement(nsIDOMHTMLEmbedElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}
}
