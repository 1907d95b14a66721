using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using mshtml;
using BelneVo.WebBrowser.Base;
namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Gives indexed access to the style sheets of a document.
    /// </summary>
    public sealed class Ie8StyleSheetCollection : IBrowserStyleSheetCollection
    {
        private readonly IHTMLStyleSheetsCollection _styleSheetCollection;
        private readonly IBrowserDocument _document;

        public Ie8StyleSheetCollection(IHTMLStyleSheetsCollection styleSheetCollection, IBrowserDocument ownerDocument)
        {
            _styleSheetCollection = styleSheetCollection;
            // Makes the runtime wrapper hold a strong handle to the collection for as long as this
            // object exists.
            Marshal.ChangeWrapperHandleStrength(_styleSheetCollection, true);
            _document = ownerDocument;
        }

        #region Implementation of IEnumerable

        public IEnumerator<IBrowserStyleSheet> GetEnumerator()
        {
            throw new NotImplementedException();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region Implementation of IBrowserStyleSheetCollection

        public int Count
        {
            get { return _styleSheetCollection.length; }
        }

        public IBrowserStyleSheet this[int index]
        {
            get
            {
                // The native item call takes a reference to an object, so the index is boxed into
                // a local first.
                var index2 = (object)index;
                // If the item is not a style sheet, the cast yields null and the wrapper is built
                // around null.
                return new Ie8StyleSheet(_styleSheetCollection.item(ref index2) as IHTMLStyleSheet, _document);
            }
        }
        #endregion
    }
}
