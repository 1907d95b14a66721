/*
 * Wraps a native applet element as a browser applet, adding nothing beyond GeckoElement.
 */
namespace BelneVo.WebBrowser.Gecko {
	using BelneVo.WebBrowser.Base;

	public class GeckoHtmlAppletElement : GeckoElement, IBrowserHtmlAppletElement {
		public GeckoHtmlAppletElement(nsIDOMHTMLAppletElement nativeHtmlElement)
			: base(nativeHtmlElement) {

		}
	}
}
