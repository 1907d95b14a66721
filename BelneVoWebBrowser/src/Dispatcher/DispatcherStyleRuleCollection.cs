/*
 * Wraps a rule collection so that counting, indexing and each edit run through the control's
 * Invoke, and items are handed out as DispatcherStyleRule wrappers. The constructor is private, so
 * instances come only from the static Dispatch, which maps a null native collection to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherStyleRuleCollection : IBrowserStyleRuleCollection
    {
        private readonly IBrowserStyleRuleCollection _nativeObject;
        private readonly BrowserBaseControl _bbc;

        #region Constructor
        private DispatcherStyleRuleCollection(BrowserBaseControl control, IBrowserStyleRuleCollection ruleCollection)
        {
            _nativeObject = ruleCollection;
            _bbc = control;
        } 
        #endregion

        #region Implementation of IEnumerable

        /// <summary>
        /// Builds a snapshot list by index rather than enumerating the native collection. Count is
        /// re-read on every loop test, so three rules cost four Count calls and three indexer
        /// calls, each its own Invoke. Later edits do not change the list already returned.
        /// </summary>
        public IEnumerator<IBrowserStyleRule> GetEnumerator()
        {
            var list = new List<IBrowserStyleRule>();
            for (var i = 0;i < Count;i++)
                list.Add( this[i]);
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion

        #region Implementation of IBrowserStyleRuleCollection
        public bool IsReadOnly
        {
            get { return (bool)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.IsReadOnly)); }		
        }

        public int Count
        {
            get {return (int)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Count));	}		
        }

        public IBrowserStyleRule this[int index]
        {
            // Wrapping happens inside the Invoke and always yields a new wrapper, and the index is
            // passed on unchecked to the native collection.
            get	{return (IBrowserStyleRule) _bbc.Invoke(new BrowserDispatcher(() => new DispatcherStyleRule(_bbc,_nativeObject[index])));}		
        }

        public void Add(string rule)
        {
            // MethodInvoker is used for the edit methods because they return nothing. The rule
            // text and index are captured by the closure and forwarded unchanged.
            _bbc.Invoke(new System.Windows.Forms.MethodInvoker(() => _nativeObject.Add(rule)));	
        }

        public void Insert(int index, string rule)
        {
            _bbc.Invoke(new System.Windows.Forms.MethodInvoker(() => _nativeObject.Insert(index,rule)));	
        }

        public void RemoveAt(int index)
        {
            _bbc.Invoke(new System.Windows.Forms.MethodInvoker(() => _nativeObject.RemoveAt(index)));	
        }

        public void Clear()
        {
            _bbc.Invoke(new System.Windows.Forms.MethodInvoker(() => _nativeObject.Clear()));		        
        }
        #endregion

        #region Statics

        public static IBrowserStyleRuleCollection Dispatch(BrowserBaseControl bbc, Func<IBrowserStyleRuleCollection> f)
        {
            var coll=(IBrowserStyleRuleCollection) bbc.Invoke(new BrowserDispatcher(() =>
                                                                           {
                                                                               var res = f();
                                                                               if (res == null) return null;
                                                                               return new DispatcherStyleRuleCollection(bbc,res);
                                                                           }));
            return coll;
        }
        #endregion
    }
}
