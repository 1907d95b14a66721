/*
 * Wraps a native MSHTML table section as an IBrowserHtmlTableSectionElement; all behaviour is
 * inherited from IE8ElementNode.
 */
namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public sealed class IE8HTMLTableSectionElement : IE8ElementNode, IBrowserHtmlTableSectionElement
	{
		public IE8HTMLTableSectionElement(IHTMLTableSection nativeHtmlElement, IE8Document ownerDocument) :
			base((IHTMLElement)nativeHtmlElement, ownerDocument) { }
	}
}
