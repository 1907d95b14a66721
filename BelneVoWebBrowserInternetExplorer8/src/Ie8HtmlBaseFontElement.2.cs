/*
 * Wraps a native basefont element as an IE8 element, adding no members beyond those it inherits.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8HtmlBaseFontElement : Ie8Element, IBrowserHtmlBaseFontElement
	{
		public Ie8HtmlBaseFontElement(IHTMLBaseFontElement nativeHtmlElement, IBrowserDocument ownerDocument) : base((IHTMLElement) nativeHtmlElement, ownerDocument)
		{
		}
	}
}
