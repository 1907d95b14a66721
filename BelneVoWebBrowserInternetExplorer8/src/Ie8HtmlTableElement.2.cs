using System;
using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Exposes a native table's caption, rows, bodies, head and foot as wrapper objects tied to the
    /// owning document.
    /// </summary>
    public sealed class Ie8HtmlTableElement : Ie8Element, IBrowserHtmlTableElement
    {
        /// <summary>
        /// Gives back the stored element cast to the table interface, or null if it does not
        /// support that interface.
        /// </summary>
        private IHTMLTable Table
        {
            get { return _nativeHtmlElement as IHTMLTable; }
        }

        public Ie8HtmlTableElement(IHTMLTable nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement) nativeHtmlElement, ownerDocument)
        {
        }

        public IBrowserHtmlTableCaptionElement Caption
        {
            // Builds a new wrapper on each read, so two reads never return the same wrapper
            // object.
            get { return new Ie8HtmlTableCaptionElement(Table.caption, OwnerDocument); }
            // The caption can only be read through this wrapper; setting it always throws.
            set { throw new NotSupportedException(); }
        }

        public IBrowserElementCollection Rows
        {
            get { return new Ie8ElementCollection(Table.rows, OwnerDocument); }
        }

        public IBrowserElementCollection Bodies
        {
            get { return new Ie8ElementCollection(Table.tBodies, OwnerDocument); }
        }

        public IBrowserHtmlTableSectionElement Foot
        {
            get { return new Ie8HtmlTableSectionElement(Table.tFoot, OwnerDocument); }
        }

        public IBrowserHtmlTableSectionElement Head
        {
            get { return new Ie8HtmlTableSectionElement(Table.tHead, OwnerDocument); }
        }
    }
}
