/*
 * Wraps a native line-break element as an IE8 element, adding no members beyond those it inherits.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8HtmlBrElement : Ie8Element, IBrowserHtmlBrElement
	{
		public Ie8HtmlBrElement(IHTMLBRElement nativeHtmlElement, IBrowserDocument ownerDocument) : base((IHTMLElement) nativeHtmlElement, ownerDocument)
		{
		}
	}
}
