using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using mshtml;
using BelneVo.WebBrowser.Base;
namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Read-only view of a style sheet's rules; every method that would change them throws.
    /// </summary>
    public sealed class IE8StyleRuleCollection : IBrowserStyleRuleCollection
    {
        private readonly IHTMLStyleSheetRulesCollection _rules;

        public IE8StyleRuleCollection(IHTMLStyleSheetRulesCollection styleSheetRules)
        {
            _rules = styleSheetRules;
            // Makes the runtime wrapper hold a strong handle to the rules collection for as long
            // as this object exists.
            Marshal.ChangeWrapperHandleStrength(_rules, true);
        }

        #region IBrowserStyleRuleCollection Members

        #region ObjectDefinitions
        public bool IsReadOnly
        {
            get { return true; }
        }

        public int Count
        {
            get { return _rules.length; }
        }

        public IBrowserStyleRule this[int index]
        {
            // Index is passed straight to the native collection with no range check, and a new
            // wrapper is built on each read.
            get { return new IE8StyleRule(_rules.item(index)); }
        }

        public void Add(string rule)
        {
            throw new NotImplementedException();
        }

        public void Insert(int index, string rule)
        {
            throw new NotImplementedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        #endregion

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Takes a snapshot of all rules before enumerating; Count is read again on each pass of
        /// the loop.
        /// </summary>
        public IEnumerator<IBrowserStyleRule> GetEnumerator()
        {
            List<IBrowserStyleRule> rules = new List<IBrowserStyleRule>();
            for (int i = 0; i < Count; i++)
            {
                rules.Add(this[i]);
            }

            return rules.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

    }
}
