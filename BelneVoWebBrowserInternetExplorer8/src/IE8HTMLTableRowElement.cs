/*
 * Wraps a native MSHTML table row and exposes its cells as a new IE8ElementCollection on each
 * read, using the _row view of the inherited native element.
 */
namespace BelneVo.WebBrowser.InternetExplorer8
{
	using Base;
	using mshtml;

	public sealed class IE8HTMLTableRowElement : IE8ElementNode, IBrowserHtmlTableRowElement
	{
		public IE8HTMLTableRowElement(IHTMLTableRow nativeHtmlElement, IE8Document ownerDocument) :
			base((IHTMLElement)nativeHtmlElement, ownerDocument) { }

		private IHTMLTableRow _row
		{
			get { return this._nativeHtmlElement as IHTMLTableRow; }
		}

		public IBrowserElementCollection Cells
		{
            get { return new IE8ElementCollection(this._row.cells, this._ownerDocument); }
		}
	}
}
