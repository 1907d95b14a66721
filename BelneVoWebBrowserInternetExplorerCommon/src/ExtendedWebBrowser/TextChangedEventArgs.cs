/*
 * Carries the new text for a text-changed event; it is set once in the constructor and only read
 * afterwards.
 */
using System;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    public class TextChangedEventArgs : EventArgs
    {
        private string _text;

        // Constructor.
        public TextChangedEventArgs(string text)
        {
            this._text = text;
        }

        // The Text property.
        public string Text
        {
            get
            {
                return _text;
            }
        }
    }
}
