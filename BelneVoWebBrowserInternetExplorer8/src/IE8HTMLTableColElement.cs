/*
 * Wraps a native MSHTML table column as an IBrowserHtmlTableColElement, inheriting all behaviour
 * from IE8ElementNode.
 */
namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public sealed class IE8HTMLTableColElement : IE8ElementNode, IBrowserHtmlTableColElement
	{
		public IE8HTMLTableColElement(IHTMLTableCol nativeHtmlElement, IE8Document ownerDocument) :
            base((IHTMLElement)nativeHtmlElement, ownerDocument) { }
	}
}
