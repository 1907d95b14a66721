/*
 * Wraps a native media list so that every count, text, index, append and delete operation runs
 * inside _bbc.Invoke. Unlike the element wrappers, it has no base class and holds the control
 * itself. Enumeration takes a snapshot: GetEnumerator first copies the items into a List, so later
 * changes to the native list do not appear in an enumerator already obtained.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherMediaList : IBrowserMediaList
    {
        private readonly IBrowserMediaList _nativeObject;

        private readonly BrowserBaseControl _bbc;

        public DispatcherMediaList(BrowserBaseControl control, IBrowserMediaList mediaList)
        {
            _nativeObject = mediaList;
            _bbc = control;
        }

        public IEnumerator<string> GetEnumerator()
        {
            var list = new List<string>();

            // Count is re-read through Invoke on every loop test, and each item costs its own
            // Invoke. A list of 3 media makes 4 Count calls and 3 indexer calls.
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

        public string MediaText
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.MediaText)); }
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.MediaText = value)); }
        }

        public string this[int index]
        {
            // Items are plain strings, so nothing is wrapped; the index is forwarded as given.
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject[index])); }
        }

        public void AppendMedium(string medium)
        {
            _bbc.Invoke((MethodInvoker) (() => _nativeObject.AppendMedium(medium)));
        }

        public void DeleteMedium(string medium)
        {
            _bbc.Invoke((MethodInvoker) (() => _nativeObject.DeleteMedium(medium)));
        }

        public static IBrowserMediaList Dispatch(BrowserBaseControl bbc, Func<IBrowserMediaList> f)
        {
            return (IBrowserMediaList)bbc.Invoke(new BrowserDispatcher(() =>
            {
                var collection = f();
                // A null list is returned as is, and only a non-null list is wrapped.
                return collection == null ? collection : new DispatcherMediaList(bbc, collection);
            }));
        }
    }
}
