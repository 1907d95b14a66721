/*
 * Wraps a style rule so that every property read, and the one write, is executed through the
 * owning control's Invoke instead of being called directly. Properties that return other browser
 * objects hand the native getter to the static Dispatch of the matching wrapper class. The getter
 * and the wrapping then run inside one Invoke, and results stay wrapped. A new wrapper is made on
 * each access, so equality and hashing come from the wrapped rule, not from wrapper identity.
 */
using System;
using BelneVo.WebBrowser.Base;


namespace BelneVo.WebBrowser.Dispatcher
{
    public sealed class DispatcherStyleRule : IBrowserStyleRule,  IEquatable<DispatcherStyleRule>
    {
        /// <summary>
        /// The wrapped rule is only read inside delegates passed to _bbc.Invoke, and it also
        /// decides equality and the hash code.
        /// </summary>
        private readonly IBrowserStyleRule _nativeObject;
        private readonly BrowserBaseControl _bbc;

        public DispatcherStyleRule(BrowserBaseControl control, IBrowserStyleRule rule)
        {
            _nativeObject = rule;
            _bbc = control;
        }

        public object DomStyleRule
        {
            // Invoke returns object, so this value is passed back without conversion, while the
            // typed properties below cast the same kind of result to their declared type.
            get { return _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.DomStyleRule)); }
            
        }

        public string SelectorText
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.SelectorText)); }
            
        }

        public string CssText
        {
            get { return (string)_bbc.Invoke(new BrowserDispatcher(() => _nativeObject.CssText)); }
            
        }

        public string StyleCssText
        {
            get { return (string) _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.StyleCssText)); }
            // The assignment lambda fits the value-returning BrowserDispatcher because an
            // assignment expression yields the assigned value, which Invoke returns and the setter
            // drops.
            set { _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.StyleCssText = value)); }
        }

        public IBrowserStyleSheet ParentStyleSheet
        {
            get { return DispatcherStyleSheet.Dispatch(_bbc, () => _nativeObject.ParentStyleSheet); }
            
        }

        public IBrowserStyleSheet ImportedStyleSheet
        {
            get { return DispatcherStyleSheet.Dispatch(_bbc, () => _nativeObject.ImportedStyleSheet); }
            

        }

        public string ImportedHref
        {
            get { return (string) _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.ImportedHref)); }
            
        }

        public IBrowserMediaList ImportedMedia
        {
            get{ return DispatcherMediaList.Dispatch(_bbc,() => _nativeObject.ImportedMedia); }
            
        }

        public BrowserRuleType RuleType
        {
            get	{ return (BrowserRuleType) _bbc.Invoke(new BrowserDispatcher(() => _nativeObject.RuleType)); }
          
        }
        #region Statics

        /// <summary>
        /// Runs f and the wrapping together in a single Invoke. A null from f stays null rather
        /// than becoming a wrapper, so callers such as OwnerRule on DispatcherStyleSheet can detect
        /// a missing rule with a plain null check.
        /// </summary>
        public static IBrowserStyleRule Dispatch(BrowserBaseControl bbc, Func<IBrowserStyleRule> f)
        {
            var rule =(IBrowserStyleRule) bbc.Invoke(new BrowserDispatcher(() =>
                                                                   {
                                                                       var res = f();
                                                                       if (res == null) return null;
                                                                       return new DispatcherStyleRule(bbc, res);
                                                                   }));
            return rule;
        }
        #endregion

        #region Overrided methods


        public bool Equals(DispatcherStyleRule other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Uses the static object.Equals, which also handles either native reference being
            // null; for example, two wrappers made by two separate reads of the same OwnerRule
            // compare equal here.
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
            // Requires an exact type match, and because the class is sealed no subclass instance
            // can pass this check.
            if (obj.GetType() != typeof(DispatcherStyleRule)) return false;
            return Equals((DispatcherStyleRule)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the wrapped rule, so wrappers that are equal under Equals land in the same
            // bucket of a dictionary or set.
            return _nativeObject.GetHashCode();
        }
        #endregion
    }
}
