/*
 * Wraps a native frame collection so that its count and items are read inside the browser
 * control's Invoke. Each frame it returns is wrapped in a DispatcherFrame bound to the same
 * control. The static Dispatch is the entry point: it runs the caller's delegate inside Invoke and
 * returns null, not an empty wrapper, when that delegate yields no collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

#pragma warning disable 1591

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherFrameCollection : IBrowserFrameCollection
    {
        private readonly IBrowserFrameCollection _nativeObject;
        private readonly BrowserBaseControl _bbc;

        public DispatcherFrameCollection(BrowserBaseControl bbc, IBrowserFrameCollection collection)
        {
            _nativeObject = collection;
            _bbc = bbc;
        }

        public int Count
        {
            get
            {
                // Invoke hands back an object, so the native count read inside the delegate is
                // unboxed here with the int cast.
                return (int) _bbc.Invoke(new BrowserDispatcher(() =>
                {
                    return _nativeObject.Count;
                }));
            }
        }

        public IBrowserHtmlFrameBase this[int index]
        {
            get
            {
                return (IBrowserHtmlFrameBase)_bbc.Invoke(new BrowserDispatcher(() =>
                {
                    // A new DispatcherFrame is built on every index access, so two reads of the
                    // same index give two distinct wrapper objects.
                    return new DispatcherFrame(_bbc, _nativeObject[index]);
                }));
            }
        }

        public IEnumerator<IBrowserHtmlFrameBase> GetEnumerator()
        {
            var list = new List<IBrowserHtmlFrameBase>();

            // Count is re-read, and so re-invoked, on every loop test. The list is a snapshot, so
            // the number of items an enumerator yields is fixed once it is handed out.
            for (var i = 0; i < Count; i++)
            {
                list.Add(this[i]);
            }

            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public static IBrowserFrameCollection Dispatch(BrowserBaseControl bbc, Func<IBrowserFrameCollection> f)
        {
            return (IBrowserFrameCollection)bbc.Invoke(new BrowserDispatcher(() =>
            {
                var root = f();

                // Wrapping happens inside the same Invoke that fetched the native collection.
                return root == null ? null : new DispatcherFrameCollection(bbc, root);
            }));
        }
    }
}
