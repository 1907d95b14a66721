/*
 * Wraps a native button element as an IE8 element, adding no members beyond those it inherits.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8HtmlButtonElement : Ie8Element, IBrowserHtmlButtonElement
	{
		public Ie8HtmlButtonElement(IHTMLButtonElement nativeHtmlElement, IBrowserDocument ownerDocument) : base((IHTMLElement) nativeHtmlElement, ownerDocument)
		{
		}
	}
}
