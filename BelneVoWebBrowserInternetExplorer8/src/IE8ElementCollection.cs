/*
 * Presents a native MSHTML element collection as an IBrowserElementCollection, wrapping each item
 * through IE8ElementNode.Create with the owning document. Count reads the native length on every
 * call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8ElementCollection : IBrowserElementCollection
    {
        private readonly mshtml.IHTMLElementCollection _nativeHtmlElementCollection;
        private readonly IE8Document _ownerDocument;

        public IE8ElementCollection( mshtml.IHTMLElementCollection collection, IE8Document document)
        {
            _nativeHtmlElementCollection = collection;
            Marshal.ChangeWrapperHandleStrength(_nativeHtmlElementCollection, true);
            _ownerDocument = document;
        }

        #region IEnumerable<IBrowserElement> Members

        /// <summary>
        /// Builds a snapshot list by index before enumerating, so changes to the native collection
        /// after this call do not affect the enumerator.
        /// </summary>
        public IEnumerator<IBrowserElement> GetEnumerator()
        {
            var list = new List<IBrowserElement>();

            for (int idx = 0; idx < Count; idx++) {
                list.Add(this[idx]);
            }
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        public int Count
        {
            get { return _nativeHtmlElementCollection.length; }
        }

        public IBrowserElement this[int index]
        {
            get {
                // Checks against the live native length; with three items, index 3 or -1 throws
                // ArgumentOutOfRangeException.
                if (index < 0 || index >= Count) {
                    throw new ArgumentOutOfRangeException("index");
                }
                return IE8ElementNode.Create((_nativeHtmlElementCollection.item(index, 0) as mshtml.IHTMLDOMNode), _ownerDocument);
            }
        }

        public IBrowserElement this[string name]
        {
            get {
                // Looks up by name with native index 0, the first of any elements sharing that
                // name. No range check applies here.
                return IE8ElementNode.Create((_nativeHtmlElementCollection.item(name, 0) as mshtml.IHTMLDOMNode), _ownerDocument);
            }
        }
    }
}
