/*
 * Ties the shared IE element-collection wrapper to IE8; the constructor passes the native
 * collection and owner document straight to the base.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;

namespace BelneVo.WebBrowser.InternetExplorer8
{
	public sealed class Ie8ElementCollection : CommonIeElementCollection
	{
		public Ie8ElementCollection(IHTMLElementCollection collection, IBrowserDocument document) : base(collection, document)
		{
		}
	}
}
