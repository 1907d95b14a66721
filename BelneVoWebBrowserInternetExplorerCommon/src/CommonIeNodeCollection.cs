/*
 * Wraps a native IHTMLDOMChildrenCollection, such as a node's childNodes, as an
 * IBrowserNodeCollection. Items are wrapped through OwnerDocument.Browser.CreateNode as they are
 * read. An index out of range is logged and answered with null rather than an exception. IndexOf
 * looks for a wrapper's native node.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using log4net;
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer.Common
{
    public class CommonIeNodeCollection : IBrowserNodeCollection
    {
        private static readonly log4net.ILog Log =
            log4net.LogManager.GetLogger(typeof (CommonIeNodeCollection));

        protected readonly IHTMLDOMChildrenCollection NativeHtmlDomChildrenCollection;
        protected readonly IBrowserDocument OwnerDocument;

        public CommonIeNodeCollection(IHTMLDOMChildrenCollection collection, 
                                      IBrowserDocument ownerDocument)
        {
            NativeHtmlDomChildrenCollection = collection;
            Marshal.ChangeWrapperHandleStrength(NativeHtmlDomChildrenCollection, true);
            OwnerDocument = ownerDocument;
        }

        #region Implementation of IEnumerable

        /// <summary>
        /// Reads Count on every pass and wraps each child anew, returning a snapshot list.
        /// </summary>
        public IEnumerator<IBrowserNode> GetEnumerator()
        {
            List<IBrowserNode> res = new List<IBrowserNode>();
            for (int i = 0; i < Count; i++)
            {
                res.Add(this[i]);
            }
            return res.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region Implementation of IBrowserNodeCollection

        public virtual int Count
        {
            get { return NativeHtmlDomChildrenCollection.length; }
        }

        public virtual IBrowserNode this[int index]
        {
            get
            {
                // Logs the bad index and the current count, then returns null instead of throwing.
                if (index < 0 || index >= Count)
                {
                    Log.Error("Invalid index: " + index + " Count=" + Count);
                    return null;
                }
                var node = OwnerDocument.Browser.CreateNode((IHTMLDOMNode)NativeHtmlDomChildrenCollection.item(index), OwnerDocument);
                return node;
            }
        }

        public virtual int IndexOf(IBrowserNode browserNode)
        {
            if (browserNode == null)
            {
                // A null node is never found.
                return -1;
            }

            for (int i = 0; i < Count; i++)
            {
                var ieNode = NativeHtmlDomChildrenCollection.item(i);
                // Compares the native object references, so a different IBrowserNode wrapping the
                // same DOM node is still found. This holds as long as both references come through
                // the runtime's wrapper for that COM object.
                if (ieNode != null && ieNode == browserNode.DomObject)
                {
                    return i;
                }
            }

            return -1;
        }

        #endregion
    }
}
