/*
 * Wraps a native fieldset element as a browser fieldset, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko
{
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlFieldSetElement : GeckoElement, IBrowserHtmlFieldSetElement
	{
		public GeckoHtmlFieldSetElement(nsIDOMHTMLFieldSetElement nativeHtmlElement)
			: base(nativeHtmlElement)
		{

		}
	}

}
