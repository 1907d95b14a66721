/*
 * Binds the shared IE comment wrapper to IE8 without adding behaviour; all work happens in the
 * base class.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8Comment : CommonIeComment
	{
		public Ie8Comment(IHTMLDOMNode nativeHtmlDomNode, IBrowserDocument ownerDocument) : base(nativeHtmlDomNode, ownerDocument)
		{
		}
	}
}
