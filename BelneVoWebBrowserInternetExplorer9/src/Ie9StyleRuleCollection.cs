using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a collection of style rules.
    /// </summary>
    public sealed class Ie9StyleRuleCollection : IBrowserStyleRuleCollection
    {
        /// <summary>
        /// CommonIE9 native style rules collection.
        /// </summary>
        private readonly mshtml.IHTMLStyleSheetRulesCollection _rules;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9StyleRuleCollection"/> class.
        /// </summary>
        /// <param name="styleSheetRules">CommonIE9 style rules collection to
        /// be wrapped.
        /// </param>
        public Ie9StyleRuleCollection(mshtml.IHTMLStyleSheetRulesCollection styleSheetRules)
        {
            _rules = styleSheetRules;
            Marshal.ChangeWrapperHandleStrength(_rules, true);
        }

        #region public properties

        /// <summary>
        /// Gets a value indicating whether the collection is read-only.
        /// </summary>
        /// <returns>true if the collection is read-only; otherwise, false.</returns>
        public bool IsReadOnly 
        { 
            get
            {
                // Always read-only: the wrapper offers no way to add or remove rules, even though
                // single rules can still be edited through StyleCssText.
                return true;
            }
        }
        
        /// <summary>
        /// Gets the number of elements contained in the collection.
        /// </summary>
        public int Count
        {
            get
            {
                return _rules.length;
            }
        }

        /// <summary>
        /// Gets the <see cref="IBrowserStyleRule"/> at the specificed index.
        /// </summary>
        /// <param name="index">Index of element to get.</param>
        /// <returns>The element at the specificed index.</returns>
        public IBrowserStyleRule this[int index]
        {
            get
            {
                // No bounds check is made here; an out-of-range index is left to the native
                // collection, and each call builds a fresh wrapper.
                return new Ie9StyleRule(_rules.item(index));
            }
        }

        #endregion
        #region public methods

        public void Add(string rule)
        {
            throw new System.NotImplementedException();
        }

        public void Insert(int index, string rule)
        {
            throw new System.NotImplementedException();
        }

        public void RemoveAt(int index)
        {
            throw new System.NotImplementedException();
        }

        public void Clear()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that iterates through the collection.</returns>
        public IEnumerator<IBrowserStyleRule> GetEnumerator()
        {
            // A snapshot is taken so the enumeration is not affected by rules added or removed in
            // the meantime.
            var nodes = new List<IBrowserStyleRule>();

            for (int i = 0; i < Count; ++i)
            {
                nodes.Add(this[i]);
            }

            return nodes.GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that iterates through the collection.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator reuses the generic one, so both return the same snapshot.
            return GetEnumerator();
        }

        #endregion
    }
}
