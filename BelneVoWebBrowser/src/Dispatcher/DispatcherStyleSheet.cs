/*
 * Wraps a style sheet so that each property is read through the control's Invoke, and Disabled is
 * written through it as well. Properties that lead to related objects go through the static
 * Dispatch of the matching wrapper class: the parent sheet, owner rule, owner node and rule
 * collection. Navigation from a sheet therefore keeps returning wrapped objects, or null where the
 * native value is null. Equality and hashing follow the wrapped sheet, since each read produces a
 * new wrapper.
 */
using System;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherStyleSheet : IBrowserStyleSheet,  IEquatable<DispatcherStyleSheet>
    {
        private readonly IBrowserStyleSheet _nativeObject;
        private readonly BrowserBaseControl _bbc;

        public DispatcherStyleSheet(BrowserBaseControl control, IBrowserStyleSheet sheet)
        {
            _nativeObject = sheet;
            _bbc=control;
        }

        public object DomStyleSheet
        {
            get { return _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.DomStyleSheet)); }
            
        }

        public bool Disabled
        {
            get { return (bool) _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Disabled)); }
            // As with the getter, the assignment runs inside Invoke, and its result is discarded.
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Disabled = value)); }
        }

        public string Href
        {
            get { return (string) _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.Href)); }
        }

        public IBrowserStyleSheet ParentStyleSheet
        {
            // Uses this class's own Dispatch, so a sheet with no parent gives null rather than a
            // wrapper around null.
            get { return Dispatch(_bbc,() => _nativeObject.ParentStyleSheet); }
            
        }

        public IBrowserStyleRule OwnerRule
        {
            get { return DispatcherStyleRule.Dispatch(_bbc,() => _nativeObject.OwnerRule); }
            
        }

        public IBrowserNode OwnerNode
        {
            get { return DispatcherNode.Dispatch(_bbc,() => _nativeObject.OwnerNode); }
            
        }

        public IBrowserStyleRuleCollection CssRules
        {
            get { return DispatcherStyleRuleCollection.Dispatch(_bbc,() => _nativeObject.CssRules); }
            
        }

        #region Statics
        /// <summary>
        /// The native getter and the construction of the wrapper run in the same Invoke call, and
        /// only a non-null result is wrapped.
        /// </summary>
        public static IBrowserStyleSheet Dispatch(BrowserBaseControl bbc, Func<IBrowserStyleSheet> f)
        {
            var ss=(IBrowserStyleSheet) bbc.Invoke(new BrowserDispatcher(() =>
                                                                 {
                                                                     var res = f();
                                                                     if (res == null) return null;
                                                                     return new DispatcherStyleSheet(bbc,res);
                                                                 }));
            return ss;
        } 
        #endregion

        #region Overrided methods
        public bool Equals(DispatcherStyleSheet other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares the wrapped sheets with the static object.Equals, so two wrappers returned
            // by separate reads of ParentStyleSheet for one sheet are equal.
            return Equals(other._nativeObject, _nativeObject);
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (DispatcherStyleSheet)) return false;
            return Equals((DispatcherStyleSheet) obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Mirrors Equals: equal wrappers share the wrapped sheet and therefore its hash code.
            return _nativeObject.GetHashCode();
        } 
        #endregion

    }
}
