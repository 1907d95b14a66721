/*
 * Wraps a style sheet collection so that its count and items are read through the control's
 * Invoke, with each item returned as a DispatcherStyleSheet. Enumeration copies the items into a
 * list, and the static Dispatch maps a null native collection to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherStyleSheetCollection : IBrowserStyleSheetCollection
    {
        private readonly IBrowserStyleSheetCollection _nativeObject;
        private readonly BrowserBaseControl _bbc;

        public DispatcherStyleSheetCollection(BrowserBaseControl control, IBrowserStyleSheetCollection collection)
        {
            _nativeObject = collection;
            _bbc=control;
        }
        #region Implementation of IEnumerable

        /// <summary>
        /// Each loop step re-reads Count and fetches one item, each in a separate Invoke, so a
        /// collection of two sheets makes three Count calls. The returned enumerator walks this
        /// copy, not the live collection.
        /// </summary>
        public IEnumerator<IBrowserStyleSheet> GetEnumerator()
        {
            var list = new List<IBrowserStyleSheet>();
            for (var i = 0;i < Count;i++)
                list.Add( this[i]);
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion


        public int Count
        {
            get {return (int)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Count));	}
        }

        public IBrowserStyleSheet this[int index]
        {
            // A wrapper is always created here, inside the same Invoke that reads the native item,
            // and the index is passed on unchecked.
            get {return (IBrowserStyleSheet) _bbc.Invoke(new BrowserDispatcher(() => new DispatcherStyleSheet(_bbc, _nativeObject[index])));}
            
        }

        #region Statics

        public static IBrowserStyleSheetCollection Dispatch(BrowserBaseControl bbc, Func<IBrowserStyleSheetCollection> f)
        {
            var coll=(IBrowserStyleSheetCollection) bbc.Invoke(new BrowserDispatcher(() =>
                                                                             {
                                                                                 var res = f();
                                                                                 if (res == null) return null;
                                                                                 return new DispatcherStyleSheetCollection(bbc, res);
                                                                             }));
            return coll;
        } 
        #endregion
    }
}
