/*
 * Wraps a native IHTMLElementCollection as an IBrowserElementCollection. Each item read by
 * position or by name is passed to OwnerDocument.Browser.CreateElement, which chooses the wrapper
 * type. Enumeration copies every item into a list first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    public abstract class CommonIeElementCollection : IBrowserElementCollection
    {
        protected readonly IHTMLElementCollection NativeHtmlElementCollection;

        protected readonly IBrowserDocument OwnerDocument;

        protected CommonIeElementCollection(IHTMLElementCollection collection, IBrowserDocument document)
        {
            NativeHtmlElementCollection = collection;
            Marshal.ChangeWrapperHandleStrength(NativeHtmlElementCollection, true);
            OwnerDocument = document;
        }

        #region Implementation of IEnumerable

        /// <summary>
        /// The list is filled before enumeration begins, so later changes to the live native
        /// collection do not affect a loop already running.
        /// </summary>
        public IEnumerator<IBrowserElement> GetEnumerator()
        {
            var res = new List<IBrowserElement>();

            for (var i = 0; i < Count; i++)
            {
                res.Add(this[i]);
            }

            return res.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region Implementation of IBrowserElementCollection

        public virtual int Count
        {
            get { return NativeHtmlElementCollection.length; }
        }

        public virtual IBrowserElement this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws here; the node collection returns null
                // instead.
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                
                object tmp = index;
                return OwnerDocument.Browser.CreateElement(NativeHtmlElementCollection.item(tmp, 0) as IHTMLDOMNode, OwnerDocument);
            }
        }

        public virtual IBrowserElement this[string name]
        {
            get
            { 
                object tmp = name;
                // The name is passed boxed, and the second argument 0 picks the first element when
                // several share that name or id.
                return OwnerDocument.Browser.CreateElement(NativeHtmlElementCollection.item(tmp, 0) as IHTMLDOMNode, OwnerDocument);
            }
        }

        #endregion
    }
}
