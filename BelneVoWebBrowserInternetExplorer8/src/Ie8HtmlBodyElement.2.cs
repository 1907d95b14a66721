/*
 * Wraps a native body element as an IE8 element, adding no members beyond those it inherits.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8HtmlBodyElement : Ie8Element, IBrowserHtmlBodyElement
	{
		public Ie8HtmlBodyElement(IHTMLBodyElement nativeHtmlElement, IBrowserDocument ownerDocument) : base((IHTMLElement) nativeHtmlElement, ownerDocument)
		{
		}
	}
}
