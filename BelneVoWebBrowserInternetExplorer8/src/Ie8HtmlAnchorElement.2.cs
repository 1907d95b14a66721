/*
 * Wraps a native anchor element. Href reads the link through the mshtml8 anchor view and gives an
 * empty string when no native element is held.
 */
using mshtml;
using mshtml8;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8HtmlAnchorElement : Ie8Element, IBrowserHtmlAnchorElement
	{
		public Ie8HtmlAnchorElement(mshtml.IHTMLAnchorElement nativeHtmlElement, IBrowserDocument ownerDocument)
			: base((mshtml.IHTMLElement) nativeHtmlElement, ownerDocument)
		{
		}

		public string Href
		{
			get { return null == _nativeHtmlElement ? "" : ((mshtml8.IHTMLAnchorElement3) _nativeHtmlElement).href; }
		}
	}
}
