using BelneVo.WebBrowser.Base;
using mshtml;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Reads and writes the text held in a native text area.
    /// </summary>
    public sealed class Ie8HtmlTextAreaElement : Ie8Element, IBrowserHtmlTextAreaElement
    {
        /// <summary>
        /// Gives back the stored element cast to the text area interface, or null if it does not
        /// support that interface.
        /// </summary>
        private IHTMLTextAreaElement _textArea
        {
            get { return _nativeHtmlElement as IHTMLTextAreaElement; }
        }

        public Ie8HtmlTextAreaElement(IHTMLTextAreaElement nativeHtmlElement, IBrowserDocument ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        #region IValueHtmlElement Members

        public string GetValue()
        {
            return _textArea.value;
        }

        /// <summary>
        /// Always reports success; the value is written straight through with no check.
        /// </summary>
        public bool SetValue(string value)
        {
            _textArea.value = value;
            return true;
        }

        #endregion
    }
}
