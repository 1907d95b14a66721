using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Rules of one sheet in cascade order; positions matter because later rules win.
    /// </summary>
    public interface IBrowserStyleRuleCollection : IEnumerable<IBrowserStyleRule>
    {
        /// <summary>
        /// When true, Add, Insert, RemoveAt and Clear cannot be used.
        /// </summary>
        bool IsReadOnly { get; }

        /// <summary>
        /// Represents the number of style rules
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets the style rule at the given index
        /// </summary>
        IBrowserStyleRule this[int index] { get; }

        /// <summary>
        /// Appends new rule to the end of the current list
        /// </summary>
        /// <param name="rule"></param>
        void Add(string rule);

        /// <summary>
        /// Inserts the specified rule before a given index
        /// </summary>
        /// <param name="index">Rule index before the rule to be inserted</param>
        /// <param name="rule">Rule to be inserted</param>
        void Insert(int index, string rule);

        /// <summary>
        /// Removes the rule at the given index position.
        /// </summary>
        /// <param name="index">Index position</param>
        void RemoveAt(int index);

        /// <summary>
        /// Clear all styles
        /// </summary>
        void Clear();        
    }
}
