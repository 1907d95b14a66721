/*
 * Keeps one lazily created list of script errors for the process. RegisterScriptError wraps each
 * report in a ScriptError and appends it, so ScriptErrors.CollectionChanged subscribers hear of
 * each new entry.
 */
using System;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    internal class ScriptErrorManager
    {
        private NotifyCollection<ScriptError> _scriptErrors;

        private static ScriptErrorManager _instance;
        private static object lockObject = new object();

        private ScriptErrorManager()
        {
            _scriptErrors = new NotifyCollection<ScriptError>();
        }

        public static ScriptErrorManager Instance
        {
            get
            {
                // The outer null test skips the lock once the instance exists; the inner test,
                // under the lock, stops two threads that both saw null from each building one.
                if (_instance == null) {
                    lock (lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new ScriptErrorManager();
                        }
                    }
                }

                return _instance;
            }
        }

        public NotifyCollection<ScriptError> ScriptErrors
        {
            get
            {
                return _scriptErrors;
            }
        }

        public void RegisterScriptError(Uri url, string description, int lineNumber)
        {
            _scriptErrors.Add(new ScriptError(url, description, lineNumber));
        }
    }
}
