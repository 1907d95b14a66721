/*
 * Wraps a native area element as an IE8 element, adding no members beyond those it inherits.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8HtmlAreaElement : Ie8Element, IBrowserHtmlAreaElement
	{
		public Ie8HtmlAreaElement(IHTMLAreaElement nativeHtmlElement, IBrowserDocument ownerDocument) : base((IHTMLElement) nativeHtmlElement, ownerDocument)
		{
		}
	}
}
