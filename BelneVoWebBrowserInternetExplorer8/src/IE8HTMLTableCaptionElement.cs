/*
 * Wraps a native MSHTML table caption as an IBrowserHtmlTableCaptionElement; all behaviour is
 * inherited from IE8ElementNode.
 */
namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;
    
	public sealed class IE8HTMLTableCaptionElement : IE8ElementNode, IBrowserHtmlTableCaptionElement
	{
		public IE8HTMLTableCaptionElement(IHTMLTableCaption nativeHtmlElement, IE8Document ownerDocument) :
			base((IHTMLElement)nativeHtmlElement, ownerDocument) { }
	}
}
