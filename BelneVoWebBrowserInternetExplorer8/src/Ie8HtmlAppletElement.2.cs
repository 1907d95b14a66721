/*
 * Marks an IE8 element as an applet; unlike its sibling wrappers, the constructor requires an
 * Ie8Document as owner.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8HtmlAppletElement : Ie8Element, IBrowserHtmlAppletElement
	{
		public Ie8HtmlAppletElement(IHTMLElement nativeHtmlElement, Ie8Document ownerDocument)
			: base(nativeHtmlElement, ownerDocument)
		{
		}
	}
}
