/*
 * Wraps a native named node map so that counting and lookups run inside _bbc.Invoke, and every
 * node handed out passes through DispatcherNode.Create. Lookup works by position, by name, or by
 * namespace URI and local name; the last is available only as an explicit interface member.
 * Enumeration builds a List snapshot by calling the position indexer for each index below Count.
 */
using System;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherNamedNodeMap : IBrowserNamedNodeMap
    {
        private readonly IBrowserNamedNodeMap _nativeObject;

        private readonly BrowserBaseControl _bbc;

        public DispatcherNamedNodeMap(BrowserBaseControl bbc, IBrowserNamedNodeMap attributes)
        {
            _nativeObject = attributes;
            _bbc = bbc;
        }

        public IEnumerator<IBrowserNode> GetEnumerator()
        {
            var list = new List<IBrowserNode>();

            // Each pass is a separate Invoke, so a map of 2 nodes makes 3 Count reads and 2
            // indexer reads.
            for (var i = 0; i < Count; i++)
            {
                list.Add(this[i]);
            }

            return list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public int Count
        {
            get { return (int)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Count)); }
        }

        public IBrowserNode this[int index]
        {
            // The native node is fetched and wrapped by DispatcherNode.Create within one Invoke
            // call.
            get { return (IBrowserNode)_bbc.Invoke(new BrowserDispatcher(() => DispatcherNode.Create(_bbc, _nativeObject[index]))); }
        }

        public IBrowserNode this[string name]
        {
            get { return (IBrowserNode)_bbc.Invoke(new BrowserDispatcher(() => DispatcherNode.Create(_bbc, _nativeObject[name]))); }
        }

        /// <summary>
        /// Implemented explicitly, so this two-key lookup is reachable only through an
        /// IBrowserNamedNodeMap reference, not through a DispatcherNamedNodeMap variable.
        /// </summary>
        IBrowserNode IBrowserNamedNodeMap.this[string namespaceUri, string localName]
        {
            get
            {
                return (IBrowserNode)_bbc.Invoke(new BrowserDispatcher(() => DispatcherNode.Create(_bbc, _nativeObject[namespaceUri, localName])));
            }
        }

        public static IBrowserNamedNodeMap Dispatch(BrowserBaseControl bbc, Func<IBrowserNamedNodeMap> f)
        {
            return (IBrowserNamedNodeMap)bbc.Invoke(new BrowserDispatcher(() =>
            {
                var collection = f();
                // A missing map yields null rather than an empty wrapper.
                return collection == null ? null : new DispatcherNamedNodeMap(bbc, collection);
            }));
        }
    }
}
