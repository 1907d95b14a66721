using System.Collections.Generic;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Media list of a style sheet or import rule, such as "screen" and "print".
    /// </summary>
    public interface IBrowserMediaList : IEnumerable<string>
    {
        /// <summary>
        /// Number of media
        /// </summary>
        int Count { get;  }
        /// <summary>
        /// Whole list as one comma-separated string; setting it replaces every entry.
        /// </summary>
        string MediaText { get; set; }

        /// <summary>
        /// Returns the specified item from the MediaList
        /// </summary>
        string this[int index] { get; }

        /// <summary>
        /// Appends the medium to the end of the MediaList if not already present
        /// </summary>
        /// <param name="medium">Medium item to be added</param>
        void AppendMedium(string medium);

        /// <summary>
        /// Removes the medium item from the list
        /// </summary>
        /// <param name="medium">Medium to be deleted</param>
        void DeleteMedium(string medium);

        /// <summary>
        /// Declared again so the engines produce the media text instead of the type name.
        /// </summary>
        string ToString();
    }
}
