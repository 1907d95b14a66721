using System;
using System.Runtime.InteropServices;
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps one style sheet of a page together with the document it belongs to.
    /// </summary>
    public sealed class Ie8StyleSheet : IBrowserStyleSheet
    {
        private readonly IHTMLStyleSheet _styleSheet;
        private readonly IBrowserDocument _document;

        /// <summary>
        /// Basic constructor.
        /// </summary>
        public Ie8StyleSheet(IHTMLStyleSheet styleSheet, IBrowserDocument document)
        {
            _styleSheet = styleSheet;
            // Makes the runtime wrapper hold a strong handle to the style sheet for as long as
            // this object exists.
            Marshal.ChangeWrapperHandleStrength(_styleSheet, true);
            _document = document;
        }

        /// <summary>
        /// The actual StyleSheet instance from the browser.
        /// </summary>
        public object DomStyleSheet
        {
            get { return _styleSheet; }
        }

        /// <summary>
        /// The stylesheet has been disabled.
        /// </summary>
        public bool Disabled
        {
            get { return _styleSheet.disabled; }
            set { _styleSheet.disabled = value; }
        }

        public string Href
        {
            get { return _styleSheet.href; }
        }

        #region IBrowserStyleSheet Members

        public IBrowserStyleSheet ParentStyleSheet
        {
            // Returns null for a top-level sheet with no parent.
            get { return _styleSheet.parentStyleSheet == null ? null : new Ie8StyleSheet(_styleSheet.parentStyleSheet, _document); }
        }


        public IBrowserStyleRule OwnerRule
        {
            get { throw new NotImplementedException(); }
        }

        public IBrowserNode OwnerNode
        {
            // Builds a new document wrapper from the owning element's own document each time,
            // rather than reusing the stored document.
            get { return new Ie8Node((_styleSheet.owningElement) as IHTMLDOMNode, new Ie8Document(_styleSheet.owningElement.document as IHTMLDocument, _document.Browser)); }
        }

        public IBrowserStyleRuleCollection CssRules
        {
            get { return new IE8StyleRuleCollection(_styleSheet.rules); }
        }

        #endregion
    }
}
