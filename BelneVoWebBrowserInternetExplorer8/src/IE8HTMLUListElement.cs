/*
 * Wraps a native MSHTML unordered list as an IBrowserHtmlUListElement, inheriting all behaviour
 * from IE8ElementNode.
 */
namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public sealed class IE8HTMLUListElement : IE8ElementNode, IBrowserHtmlUListElement
	{
		public IE8HTMLUListElement(IHTMLUListElement nativeHtmlElement, IE8Document ownerDocument) :
			base((IHTMLElement)nativeHtmlElement, ownerDocument) { }
	}
}
