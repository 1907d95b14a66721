/*
 * Wraps a native base element as an IE8 element, exposing it through the base element interface
 * with no extra members.
 */
using mshtml;
using mshtml8;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8HtmlBaseElement : Ie8Element, IBrowserHtmlBaseElement
	{
		public Ie8HtmlBaseElement(mshtml.IHTMLBaseElement nativeHtmlElement, IBrowserDocument ownerDocument) : base((mshtml.IHTMLElement) nativeHtmlElement, ownerDocument)
		{
		}
	}
}
