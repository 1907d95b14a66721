using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Exposes a native table row and the cells it holds.
    /// </summary>
    public sealed class Ie8HtmlTableRowElement : Ie8Element, IBrowserHtmlTableRowElement
    {
        private IHTMLTableRow Row
        {
            get { return _nativeHtmlElement as IHTMLTableRow; }
        }

        public Ie8HtmlTableRowElement(IHTMLTableRow nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement) nativeHtmlElement, ownerDocument)
        {
        }

        public IBrowserElementCollection Cells
        {
            // Builds a new collection wrapper over the row's cells on each read.
            get { return new Ie8ElementCollection(Row.cells, OwnerDocument); }
        }
    }
}
