/*
 * Wraps a native node collection so that Count, positional lookup and IndexOf run inside
 * _bbc.Invoke, with each returned node passed through DispatcherNode.Create. GetEnumerator copies
 * the nodes into a List by index before enumerating. The enumerator therefore reflects the
 * collection as it was when enumeration began.
 */
using System;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherNodeCollection : IBrowserNodeCollection
    {
        private readonly IBrowserNodeCollection _nativeObject;

        private readonly BrowserBaseControl _bbc;

        public DispatcherNodeCollection(BrowserBaseControl bbc, IBrowserNodeCollection collection)
        {
            _nativeObject = collection;
            _bbc = bbc;
        }

        public IEnumerator<IBrowserNode> GetEnumerator()
        {
            var list = new List<IBrowserNode>();

            // Count is re-read on each pass with one Invoke per test, and each node is fetched and
            // wrapped by its own Invoke.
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
            get { return (IBrowserNode)_bbc.Invoke(new BrowserDispatcher(() => DispatcherNode.Create(_bbc, _nativeObject[index]))); }
        }

        public int IndexOf(IBrowserNode browserNode)
        {
            // The node is passed to the native IndexOf as given, without unwrapping. Whatever
            // object the caller holds is what the native side compares against.
            return (int)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.IndexOf(browserNode)));
        }

        public static IBrowserNodeCollection Dispatch(BrowserBaseControl bbc, Func<IBrowserNodeCollection> f)
        {
            return (IBrowserNodeCollection)bbc.Invoke(new BrowserDispatcher(() =>
            {
                var collection = f();
                // Returns null for a missing collection; otherwise it returns a new wrapper around
                // the native one.
                return collection == null ? collection : new DispatcherNodeCollection(bbc, collection);
            }));
        }
    }
}
