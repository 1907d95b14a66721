/*
 * Holds one script error's address, message text and line number, fixed at construction and
 * exposed read-only; ScriptErrorManager keeps these in its notifying list.
 */
using System;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    /// <summary>
    /// Contains ScriptError values. 
    /// </summary>
    internal class ScriptError
    {
        private int _lineNumber;
        private string _description;
        private Uri _url;

        /// <summary>
        /// Arguments are stored as given; a null url or description is not rejected.
        /// </summary>
        public ScriptError(Uri url, string description, int lineNumber)
        {
            _url = url;
            _description = description;
            _lineNumber = lineNumber;
        }

        public int LineNumber
        {
            get
            {
                return _lineNumber;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
        }

        public Uri Url
        {
            get
            {
                return _url;
            }
        }
    }
}
