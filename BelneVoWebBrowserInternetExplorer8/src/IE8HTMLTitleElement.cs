/*
 * Wraps a native MSHTML title element as an IBrowserHtmlTitleElement, inheriting all behaviour
 * from IE8ElementNode.
 */
namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public sealed class IE8HTMLTitleElement : IE8ElementNode, IBrowserHtmlTitleElement
	{
		public IE8HTMLTitleElement(IHTMLTitleElement nativeHtmlElement, IE8Document ownerDocument) :
			base((IHTMLElement)nativeHtmlElement, ownerDocument) { }
	}
}
