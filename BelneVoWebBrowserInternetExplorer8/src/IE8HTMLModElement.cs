/*
 * Wraps a native IHTMLPhraseElement2 and treats the element's text content as its generic value
 * for reads and writes.
 */
using mshtml;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLModElement : IE8ElementNode, IBrowserHtmlModElement
    {
        public IE8HTMLModElement(IHTMLPhraseElement2 nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
        }

        public override string GetValue()
        {
            return TextContent;
        }

        /// <summary>
        /// Writes the text through the inherited TextContent and reports success unconditionally.
        /// </summary>
        public override bool SetValue(string value)
        {
            TextContent = value;

            return true;
        }
    }
}
